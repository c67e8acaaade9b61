using System;
using UnityEngine;

[Serializable]
public class pause_back_script : MonoBehaviour
{
    public Texture2D back;

    private float width;

    private float height;

    public float x;

    public float y;

    public int active2;

    public int end;

    public pause_back_script()
    {
        active2 = 1;
    }

    public virtual void Start()
    {
        width = Screen.width;
        height = Screen.height;
        x = Screen.width / 2;
    }

    public virtual void Update()
    {
        if (end == 0)
        {
            if (active2 == 1)
            {
                int speed = 30;
                GameObject self = GameObject.Find("pause_back(Clone)");
                pause_back_script self_script = (pause_back_script)self.GetComponent("pause_back_script");
                if (!(self_script.x <= 0))
                {
                    self_script.x -= speed;

                    if (!(self_script.x >= 0))
                        self_script.x = 0;
                }
                GameObject self_2 = GameObject.Find("pause_options(Clone)");
                pause_options_script self_script_2 = (pause_options_script)self_2.GetComponent("pause_options_script");
                if (!(self_script_2.x <= Screen.width - self_script_2.width - self_script_2.width / 5))
                {
                    self_script_2.x -= speed;
                    if (!(self_script_2.x >= Screen.width - self_script_2.width - self_script_2.width / 5))
                        self_script_2.x = Screen.width - self_script_2.width - self_script_2.width / 5;
                }
                GameObject self_3 = GameObject.Find("pause_continue(Clone)");
                pause_continue_script self_script_3 = (pause_continue_script)self_3.GetComponent("pause_continue_script");
                if (!(self_script_3.x <= Screen.width - self_script_3.width - self_script_3.width / 5))
                {
                    self_script_3.x -= speed;
                    if (!(self_script_3.x >= Screen.width - self_script_3.width - self_script_3.width / 5))
                        self_script_3.x = Screen.width - self_script_3.width - self_script_3.width / 5;
                }
                GameObject self_4 = GameObject.Find("pause_exit(Clone)");
                pause_exit_script self_script_4 = (pause_exit_script)self_4.GetComponent("pause_exit_script");
                if (!(self_script_4.x <= Screen.width - self_script_3.width - self_script_3.width / 3))
                {
                    self_script_4.x -= speed;
                    if (!(self_script_4.x >= Screen.width - self_script_4.width - self_script_4.width / 3))
                        self_script_4.x = Screen.width - self_script_4.width - self_script_4.width / 3;
                }
            }
        }
        else
        {
            x += 15;
            if (!(x <= Screen.width))
            {
                UnityEngine.Object.Destroy(gameObject);
                GameObject py = GameObject.Find("button_pause");
                button_pause_script script_py = (button_pause_script)py.GetComponent("button_pause_script");
                script_py.pause = 0;
            }
        }
    }

    public virtual void OnGUI()
    {
        GUI.DrawTexture(new Rect(x, y, width, height), back);
    }
}
