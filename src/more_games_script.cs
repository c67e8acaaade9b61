/*
 * Draws a small button in the upper left that opens a fixed web address when a touch ends on it.
 * Start computes the drawn rectangle and a slightly larger, centred mask for touches. Update
 * handles touch input only, so mouse clicks do nothing. OnGUI draws the texture scaled about its
 * centre.
 */
using System;
using UnityEngine;

[Serializable]
public class more_games_script : MonoBehaviour
{
    public Texture2D image;
    public Texture2D loading;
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
        width = (float)Screen.width / 5;
        height = (float)Screen.height / 11;
        // Example on a 1100x880 screen: width 220, height 80, x = 55, y = 104.
        x = Screen.width * 0.05f;
        y = height * 1.3f;
        mask_width = width + 30;
        mask_height = height + 30;
        mask_x = x;
        mask_y = y;
        // The mask is 30 px larger on each axis and is shifted by 15 so it stays centred. In the
        // example, it covers 250x110 starting at (40, 89).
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
            // Flips touch y so it matches the top-left origin of GUI rectangles.
            touch_y = Screen.height - Input.GetTouch(touch_index).position.y;
            if (((!(touch_x <= mask_x)) && (!(touch_x >= mask_x + mask_width))) && ((!(touch_y <= mask_y)) && (!(touch_y >= mask_y + mask_height))))
            {
                // While a touch is inside, scale grows to 1.2. Each touch overwrites it, so the
                // last touch in the list decides.
                scale = 1.2f;
                // The address opens only when the touch ends, and scale is reset so the button
                // does not stay enlarged afterwards.
                if (Input.GetTouch(touch_index).phase == TouchPhase.Ended)
                {
                    Application.OpenURL("http://yandex.ru");
                    scale = 1;
                }
            }
            else
                scale = 1;
            touch_index++;
        }
    }
    public virtual void OnGUI()
    {
        GUI.depth = 0;
        GUIUtility.ScaleAroundPivot(new Vector2(this.scale, this.scale), new Vector2(x + width / 2, y + height / 2));
        GUI.DrawTexture(new Rect(x, y, width, height), image);
    }
}
