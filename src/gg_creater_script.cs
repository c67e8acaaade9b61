using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class gg_creater_script : MonoBehaviour
{
    public GameObject[] all_gg = new GameObject[3];

    private GameObject my_gg;

    private string current_helic;

    // The helicopter chosen in the hangar, named "gg" at once so that the other scripts find it in their Start.
    public virtual void Start()
    {
        current_helic = PlayerPrefs.GetString("current_helic");
        if (current_helic == string.Empty)
            current_helic = "0";
        my_gg = (GameObject)Instantiate(all_gg[(int)UnityBuiltins.parseFloat(current_helic)], transform.position, transform.rotation);
        my_gg.name = "gg";
    }
}
