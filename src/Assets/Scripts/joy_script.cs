/*
 * Turns finger motion into a per-frame drag delta in current_x and current_y. In mode 2, the
 * constructor's default, it tracks finger ids 0 and 1. It records where each touch began and, on
 * each Moved phase, stores the change since that finger's last position. The deltas are zeroed at
 * the start of every mode-2 frame, so they hold only this frame's motion. Any nonzero delta is
 * then pushed out to at least max_val in size and capped at 24. The joystick textures are drawn
 * only in mode 1.
 */
using System;
using UnityEngine;

[Serializable]
public class joy_script : MonoBehaviour
{
    private int joy_mode;

    private int began_time;

    public Texture2D back_image;

    public Texture2D mover_image;

    private GameObject my_gg;

    private gg_script my_gg_script;

    public Texture2D[] all_hp_image;

    [HideInInspector]
    public float touch_x;

    [HideInInspector]
    public float touch_y;

    [HideInInspector]
    public float back_size;

    [HideInInspector]
    public float mover_size;

    [HideInInspector]
    public float back_x;

    [HideInInspector]
    public float back_y;

    [HideInInspector]
    public float mover_x;

    [HideInInspector]
    public float mover_y;

    [HideInInspector]
    public float centr_x;

    [HideInInspector]
    public float centr_y;

    [HideInInspector]
    public float joy_touch;

    [HideInInspector]
    public float angle;

    [HideInInspector]
    public int curr_touch;

    [HideInInspector]
    public int dist;

    [HideInInspector]
    public float current_x;

    [HideInInspector]
    public float current_y;

    [HideInInspector]
    public float pre_current_x;

    [HideInInspector]
    public float pre_current_y;

    private float now_x;

    private float now_y;

    private float now_x2;

    private float now_y2;

    private int now_touch;

    private int check_time;

    private int one_gg_load;

    public float slide_value;

    public joy_script()
    {
        joy_mode = 2;
        all_hp_image = new Texture2D[4];
    }

    public virtual void Start()
    {
        // In the mode-1 layout, the base is a quarter of screen width in the bottom-left corner,
        // and the knob is a third of that, centred on it.
        back_size = Screen.width / 4;
        mover_size = back_size / 3;
        back_x = 0;
        back_y = Screen.height - back_size;
        mover_x = back_x + back_size / 2 - mover_size / 2;
        mover_y = back_y + back_size / 2 - mover_size / 2;
        // sens_value is stored as a string and must parse as a float. It sets the sensitivity
        // floor used in Update.
        slide_value = float.Parse(PlayerPrefs.GetString("sens_value"));
    }

    public virtual void Update()
    {
        if (one_gg_load == 0)
        {
            one_gg_load = 1;
            my_gg = GameObject.Find("gg");
            my_gg_script = (gg_script)my_gg.GetComponent("gg_script");
        }
        if (joy_mode == 2)
        {
            current_x = 0;
            current_y = 0;
            int i;
            i = 0;
            Touch[] touches = Input.touches;
            int index = 0;
            int count = touches.Length;
            while (index < count)
            {
                Touch touch = touches[index];
                touch_x = touch.position.x;
                // Y is flipped to a top-left origin.
                touch_y = Screen.height - touch.position.y;
                // Touches at or past the right screen edge are ignored.
                if (!(touch_x >= Screen.width))
                {
                    if (touch.phase == TouchPhase.Began)
                    {
                        // Only finger ids 0 and 1 are tracked. A third finger has no effect.
                        if (touch.fingerId == 0)
                        {
                            now_x = touch_x;
                            now_y = touch_y;
                        }
                    }
                    if (touch.phase == TouchPhase.Moved)
                    {
                        if (touch.fingerId == 0)
                        {
                            if (!(touch_x == now_x))
                            {
                                // The delta is old minus new. A finger moving right gives negative
                                // current_x, and a finger moving down the screen gives negative
                                // current_y.
                                current_x = now_x - touch_x;
                                now_x = touch_x;
                            }
                            if (!(touch_y == now_y))
                            {
                                current_y = now_y - touch_y;
                                now_y = touch_y;
                            }
                        }
                    }
                    if (touch.phase == TouchPhase.Began)
                    {
                        if (touch.fingerId == 1)
                        {
                            now_x2 = touch_x;
                            now_y2 = touch_y;
                        }
                    }
                    if (touch.phase == TouchPhase.Moved)
                    {
                        if (touch.fingerId == 1)
                        {
                            if (!(touch_x == now_x2))
                            {
                                // Finger 1 writes the same fields. If both fingers move in one
                                // frame, the one later in Input.touches wins on each axis it
                                // changed.
                                current_x = now_x2 - touch_x;
                                now_x2 = touch_x;
                            }
                            if (!(touch_y == now_y2))
                            {
                                current_y = now_y2 - touch_y;
                                now_y2 = touch_y;
                            }
                        }
                    }
                }
                index++;
            }
        }
        float max = 24;
        // Example: slide_value 0.5 gives max_val 4. A delta of -2 becomes -4, 10 stays 10, 30 is
        // capped to 24, and 0 stays 0.
        float max_val = 1.5f + (slide_value * 5);
        // Negative deltas smaller in size than max_val are pushed to -max_val. Larger ones pass
        // through.
        if (!(current_x >= 0))
        {
            if (!(current_x <= -max_val))
                current_x = -max_val;
        }
        if (!(current_x <= 0))
        {
            if (!(current_x >= max_val))
                current_x = max_val;
        }
        if (!(current_y >= 0))
        {
            if (!(current_y <= -max_val))
                current_y = -max_val;
        }
        if (!(current_y <= 0))
        {
            if (!(current_y >= max_val))
                current_y = max_val;
        }
        // The hard cap of 24 also wins when max_val exceeds it, which happens when slide_value is
        // above 4.5.
        if (!(current_x >= -max))
            current_x = -max;
        if (!(current_x <= max))
            current_x = max;
        if (!(current_y >= -max))
            current_y = -max;
        if (!(current_y <= max))
            current_y = max;
        check_time++;
    }

    public virtual void OnGUI()
    {
        // Mode 2 draws nothing.
        if (joy_mode == 1)
        {
            GUI.DrawTexture(new Rect(back_x, back_y, back_size, back_size), back_image);
            GUI.DrawTexture(new Rect(mover_x, mover_y, mover_size, mover_size), mover_image);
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
