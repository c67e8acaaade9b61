/*
 * Shows a large play button in the upper right that loads the "menu_mission" scene. It can play
 * the "fx1" click sound first when the saved "sound_enabled" setting is 1. Start sizes the button
 * from the screen. Update handles touches (mask rectangle), then the mouse (drawn rectangle), then
 * the space key. OnGUI draws the texture scaled about its centre and changes GUI depth once a load
 * has been requested.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class button_play_script : MonoBehaviour
{
    public Texture2D test_image;
    public Texture2D loading;
    private int draw_loading;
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
    private float scale = 1;
    public virtual void Start()
    {
        // Example on a 1400x800 screen: width 400, height 280, x = 1400 - 480 = 920, y = 168.
        width = Screen.width / 3.5f;
        height = Screen.height * 0.35f;
        x = Screen.width - width * 1.2f;
        y = height * 0.6f;
        mask_width = width;
        mask_height = height;
        mask_x = x;
        mask_y = y;
        // The mask equals the drawn size, so the offset blocks are skipped.
        if (mask_width != width)
        {
            float offset_x = mask_width - width;
            mask_x = mask_x - (offset_x / 2);
        }
        if (mask_height != height)
        {
            float offset_y = mask_height - height;
            mask_y = mask_y - (offset_y / 2);
        }
    }
    public virtual void Update()
    {
        int touch_index = 0;
        while (touch_index < Input.touchCount)
        {
            touch_x = Input.GetTouch(touch_index).position.x;
            touch_y = Screen.height - Input.GetTouch(touch_index).position.y;
            // Each touch overwrites scale, so with several touches the last one decides. The mouse
            // check after the loop sets scale again, and its value is what OnGUI uses.
            if (((!(touch_x <= mask_x)) && (!(touch_x >= mask_x + mask_width))) && ((!(touch_y <= mask_y)) && (!(touch_y >= mask_y + mask_height))))
            {
                scale = 1.2f;
                if (Input.GetTouch(touch_index).phase == TouchPhase.Ended)
                {
                    // The setting is stored as a string, and menu_base_script defaults it to "1".
                    // It is parsed to a number and compared with 1, so "0" keeps the click silent.
                    if (UnityBuiltins.parseFloat(PlayerPrefs.GetString("sound_enabled")) == 1)
                        AudioSource.PlayClipAtPoint(Resources.Load("fx1") as AudioClip, this.transform.position);
                    Application.LoadLevel("menu_mission");
                    // draw_loading records that a load was requested. OnGUI then sets GUI.depth to
                    // -1.
                    draw_loading = 1;
                    scale = 1;
                }
            }
            else
                scale = 1;
            touch_index++;
        }
        if (!(Screen.height - Input.mousePosition.y <= y)
            && !(Screen.height - Input.mousePosition.y >= y + height)
            && !(Input.mousePosition.x <= x)
            && !(Input.mousePosition.x >= x + width))
        {
            scale = 1.1f;
            if (Input.GetMouseButtonDown(0))
            {
                if (UnityBuiltins.parseFloat(PlayerPrefs.GetString("sound_enabled")) == 1)
                    AudioSource.PlayClipAtPoint(Resources.Load("fx1") as AudioClip, this.transform.position);
                Application.LoadLevel("menu_mission");
                draw_loading = 1;
                scale = 1;
            }
        }
        else
            scale = 1;
        // The space key loads the scene without the click sound and without setting draw_loading.
        if (Input.GetKeyDown("space"))
            Application.LoadLevel("menu_mission");
    }
    public virtual void OnGUI()
    {
        GUIUtility.ScaleAroundPivot(new Vector2(this.scale, this.scale), new Vector2(x + width / 2, y + height / 2));
        GUI.DrawTexture(new Rect(x, y, width, height), test_image);
        if (draw_loading > 0)
            GUI.depth = -1;
    }
}
