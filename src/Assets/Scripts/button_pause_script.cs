/*
 * Opens the pause menu on Escape or a right click, but only while screen_gui's draw_gui is 1 and
 * the gg object's dead is 0. Opening it freezes time and sends "pause" to every GameObject except
 * one named pause_controller. It also spawns the four pause menu prefabs and stops every
 * AudioSource. The pause field stays 1 until pause_back_script sets it back to 0 after its
 * slide-out, so repeated presses cannot open a second menu. Start computes a button rect and a
 * mask 30 pixels larger centred on it.
 */
using System;
using UnityEngine;

[Serializable]
public class button_pause_script : MonoBehaviour
{
    public Texture2D button_image;

    [HideInInspector]
    public float touch_x;

    [HideInInspector]
    public float touch_y;

    [HideInInspector]
    public float width;

    [HideInInspector]
    public float height;

    [HideInInspector]
    public float mask_width;

    [HideInInspector]
    public float mask_height;

    [HideInInspector]
    public float x;

    [HideInInspector]
    public float y;

    [HideInInspector]
    public float mask_x;

    [HideInInspector]
    public float mask_y;

    public int pause;

    private GameObject[] all_obj;

    private GameObject curr_obj;

    public GameObject pause_back;

    public GameObject pause_continue;

    public GameObject pause_exit;

    public GameObject pause_options;

    private GameObject my_gg;

    private gg_script my_gg_script;

    private int one_gg_load;

    private GameObject screen_gui;

    private screen_gui_script screen_gui_script;

    public virtual void Start()
    {
        // The button is a seventh of screen width by a sixth of screen height, at the left edge
        // and 10% down.
        width = Screen.width / 7;
        height = Screen.height / 6;
        x = 0;
        y = Screen.height * 0.10f;
        mask_width = width + 30;
        mask_height = height + 30;
        mask_x = x;
        mask_y = y;
        // The mask is 30 larger on each axis, so cut is 30. The mask moves 15 left and 15 up to
        // stay centred on the button.
        if (mask_width != width)
        {
            float cut = mask_width - width;
            mask_x = mask_x - cut / 2;
        }
        if (mask_height != height)
        {
            float cut = mask_height - height;
            mask_y = mask_y - cut / 2;
        }
        screen_gui = GameObject.Find("screen_gui");
        screen_gui_script = (screen_gui_script)screen_gui.GetComponent("screen_gui_script");
    }

    public virtual void Update()
    {
        if (screen_gui_script.draw_gui == 1)
        {
            // The gg lookup waits until draw_gui first reads 1, and one_gg_load makes it run once.
            // OnGUI checks the same flag before touching my_gg_script.
            if (one_gg_load == 0)
            {
                one_gg_load = 1;
                my_gg = GameObject.Find("gg");
                my_gg_script = (gg_script)my_gg.GetComponent("gg_script");
            }
            if (Input.GetKeyDown("escape") || Input.GetMouseButtonDown(1))
            {
                if (pause == 0)
                {
                    if (my_gg_script.dead == 0)
                    {
                        pause = 1;
                        // At timeScale 0 Update still runs. The menu scripts move by fixed pixel
                        // steps per Update, so they still animate.
                        Time.timeScale = 0;
                        all_obj = (GameObject[])UnityEngine.Object.FindObjectsOfType(typeof(GameObject));
                        foreach (GameObject c in all_obj)
                        {
                            if (c.name != "pause_controller")
                                c.SendMessage("pause", SendMessageOptions.DontRequireReceiver);
                        }
                        // The four clones are spawned at this object's transform.
                        // pause_back_script and pause_continue_script later find them by their
                        // "(Clone)" names.
                        UnityEngine.Object.Instantiate(pause_continue, transform.position, transform.rotation);
                        UnityEngine.Object.Instantiate(pause_exit, transform.position, transform.rotation);
                        UnityEngine.Object.Instantiate(pause_options, transform.position, transform.rotation);
                        UnityEngine.Object.Instantiate(pause_back, transform.position, transform.rotation);
                        // Every AudioSource in the scene is stopped, not paused.
                        AudioSource[] sound_object_list = (AudioSource[])UnityEngine.Object.FindObjectsOfType(typeof(AudioSource));
                        foreach (AudioSource x in sound_object_list)
                        {
                            x.Stop();
                        }
                    }
                }
            }
        }
    }

    public virtual void OnGUI()
    {
        if (one_gg_load == 1)
        {
            if (pause == 0)
            {
                if (my_gg_script.dead == 0)
                {
                    if (screen_gui_script.draw_gui == 1)
                    {
                    }
                }
            }
        }
    }

    public button_pause_script()
    {
    }
}
