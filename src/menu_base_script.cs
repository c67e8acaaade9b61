/*
 * Draws a full-screen menu background and sets default player settings. Start writes defaults for
 * five PlayerPrefs keys only when they are empty, so saved values are kept. Other scripts read
 * these keys, such as "sound_enabled" in button_play_script. Pressing F12 deletes all saved prefs
 * and quits.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class menu_base_script : MonoBehaviour
{
    public Texture2D image;
    private int sound_verefy;
    private int music_verefy;
    public virtual void Start()
    {
        // PlayerPrefs.GetString returns an empty string for a missing key, so each check detects a
        // first run or a cleared key.
        if (PlayerPrefs.GetString("music_enabled") == string.Empty)
            PlayerPrefs.SetString("music_enabled", "1");
        if (PlayerPrefs.GetString("sound_enabled") == string.Empty)
            PlayerPrefs.SetString("sound_enabled", "1");
        if (PlayerPrefs.GetString("sens_value") == string.Empty)
            PlayerPrefs.SetString("sens_value", "0.6");
        if (PlayerPrefs.GetString("level_clear") == string.Empty)
            PlayerPrefs.SetString("level_clear", "0");
        if (PlayerPrefs.GetString("bomb_count") == string.Empty)
            PlayerPrefs.SetString("bomb_count", "0");
    }
    public virtual void Update()
    {
        if (Input.GetKeyDown("f12"))
        {
            // All keys are cleared, so the next Start writes every default again.
            PlayerPrefs.DeleteAll();
            Application.Quit();
        }
    }
    public virtual void OnGUI()
    {
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), image);
    }
}
