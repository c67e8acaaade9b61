/*
 * Provides the pause menu's full-screen backdrop. While end is 0 it slides the instance named
 * pause_back(Clone) in from mid-screen to x 0 at 30 pixels per Update. In the same frames it
 * slides the options, continue and exit buttons left toward their rest positions, finding them by
 * their "(Clone)" names. Once pause_continue_script sets end, it slides right 15 pixels per frame.
 * When it is off screen it destroys itself and sets button_pause_script's pause back to 0, which
 * lets the game be paused again. The steps are fixed pixel amounts, so it moves while timeScale is
 * 0.
 */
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
        // The backdrop starts half off the right edge. y stays 0.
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

                    // Snapping stops the last step overshooting. From x 20, a step of 30 gives
                    // -10, which is reset to 0.
                    if (!(self_script.x >= 0))
                        self_script.x = 0;
                }
                // These lookups need all three buttons to exist. pause_continue_script destroys
                // them only after setting end, which moves this script into the other branch.
                GameObject pause_options = GameObject.Find("pause_options(Clone)");
                pause_options_script pause_options_script = (pause_options_script)pause_options.GetComponent("pause_options_script");
                // Each button moves only while it is right of its rest x. The rest x is screen
                // width minus width minus a fifth of width. On a 1200-wide screen the options
                // width is 200, so it rests at 960.
                if (!(pause_options_script.x <= Screen.width - pause_options_script.width - pause_options_script.width / 5))
                {
                    pause_options_script.x -= speed;
                    if (!(pause_options_script.x >= Screen.width - pause_options_script.width - pause_options_script.width / 5))
                        pause_options_script.x = Screen.width - pause_options_script.width - pause_options_script.width / 5;
                }
                GameObject pause_continue = GameObject.Find("pause_continue(Clone)");
                pause_continue_script pause_continue_script = (pause_continue_script)pause_continue.GetComponent("pause_continue_script");
                if (!(pause_continue_script.x <= Screen.width - pause_continue_script.width - pause_continue_script.width / 5))
                {
                    pause_continue_script.x -= speed;
                    if (!(pause_continue_script.x >= Screen.width - pause_continue_script.width - pause_continue_script.width / 5))
                        pause_continue_script.x = Screen.width - pause_continue_script.width - pause_continue_script.width / 5;
                }
                GameObject pause_exit = GameObject.Find("pause_exit(Clone)");
                pause_exit_script pause_exit_script = (pause_exit_script)pause_exit.GetComponent("pause_exit_script");
                // The exit button rests a third of its width from the right edge instead of a
                // fifth.
                if (!(pause_exit_script.x <= Screen.width - pause_exit_script.width - pause_exit_script.width / 3))
                {
                    pause_exit_script.x -= speed;
                    if (!(pause_exit_script.x >= Screen.width - pause_exit_script.width - pause_exit_script.width / 3))
                        pause_exit_script.x = Screen.width - pause_exit_script.width - pause_exit_script.width / 3;
                }
            }
        }
        else
        {
            x += 15;
            if (!(x <= Screen.width))
            {
                // Destroy takes effect at the end of the frame, so the lookup below still runs. It
                // needs an object named button_pause.
                UnityEngine.Object.Destroy(gameObject);
                GameObject button_pause = GameObject.Find("button_pause");
                button_pause_script button_pause_script = (button_pause_script)button_pause.GetComponent("button_pause_script");
                button_pause_script.pause = 0;
            }
        }
    }

    public virtual void OnGUI()
    {
        GUI.DrawTexture(new Rect(x, y, width, height), back);
    }
}
