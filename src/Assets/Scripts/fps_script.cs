/*
 * Averages Time.timeScale / deltaTime over frames and rewrites fps_text every updateInterval
 * seconds (0.5 by default). A touch with more than three fingers toggles show_fps, with a 20-frame
 * cooldown. The line right after the toggle sets show_fps to 1 every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class fps_script : MonoBehaviour
{
    public GUIStyle current_font;

    public float updateInterval;

    private float accum;

    private int frames;

    private float timeleft;

    private string fps_text;

    private int show_fps;

    private int fps_rel;

    public fps_script()
    {
        updateInterval = 0.5f;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (fps_rel < 20)
            fps_rel++;
        if (Input.touchCount > 3 && fps_rel == 20)
        {
            fps_rel = 0;
            if (show_fps == 0)
                show_fps = 1;
            else
                show_fps = 0;
        }
        show_fps = 1;
        if (show_fps == 1)
        {
            timeleft -= Time.deltaTime;
            // At timeScale 1 and 60 frames a second each sample is about 60. While paused at
            // timeScale 0 each sample adds 0, so the text reads fps:0.
            accum += Time.timeScale / Time.deltaTime;
            ++frames;
            if (!(timeleft > 0))
            {
                fps_text = "fps:" + (accum / frames).ToString("f0");
                timeleft = updateInterval;
                accum = 0;
                frames = 0;
            }
        }
    }

    public virtual void OnGUI()
    {
        if (show_fps == 1)
        {
        }
    }
}
