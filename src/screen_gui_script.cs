using System;
using UnityEngine;

[Serializable]
public class screen_gui_script : MonoBehaviour
{
    // 1 while the level is in play, 0 while the shop is open.
    public int draw_gui = 1;
}
