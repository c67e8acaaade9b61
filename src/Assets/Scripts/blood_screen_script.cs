/*
 * Shows a full-screen blood texture when the gg object's hp changes while below 100, then fades it
 * out a little each frame. The pause and play messages turn the component off and on.
 */
using System;
using UnityEngine;

[Serializable]
public class blood_screen_script : MonoBehaviour
{
    public Texture2D blood_screen;

    private gg_script my_gg_script;

    private float pre_hp;

    private float draw;

    private float alpha;

    public blood_screen_script()
    {
        alpha = 1;
    }

    public virtual void Start()
    {
        my_gg_script = (gg_script)GameObject.Find("gg").GetComponent("gg_script");
        pre_hp = my_gg_script.hp;
    }

    public virtual void Update()
    {
        if (my_gg_script.hp != pre_hp)
        {
            // pre_hp is updated only below 100. A rise to 100 or more keeps comparing against the
            // older value.
            if (!(my_gg_script.hp >= 100))
            {
                // While a bomb3 clone exists, hp changes are recorded but no flash starts.
                if (GameObject.Find("bomb3(Clone)") == null)
                    draw = 1;
                pre_hp = my_gg_script.hp;
            }
        }
        if (!(draw <= 0))
            draw -= Mathf.Ceil(my_gg_script.hp) / 700;
    }

    public virtual void OnGUI()
    {
        if (!(draw <= 0))
        {
            GUI.color = new Color(1, 1, 1, draw);
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blood_screen);
        }
    }

    public virtual void pause()
    {
        enabled = false;
    }

    public virtual void play()
    {
        enabled = true;
    }
}
