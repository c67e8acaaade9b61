/*
 * Draws a button in the bottom-right corner that opens a fixed web address when a touch ends on
 * it. Start sizes the button from the screen and builds a touch mask 30 px larger, centred on it.
 * Update handles touches only and sets the press scale. OnGUI draws the texture scaled about its
 * centre at depth 0.
 */
using System;
using UnityEngine;

[Serializable]
public class rate_me_script : MonoBehaviour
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
        width = Screen.width / 5.7f;
        height = Screen.height / 8.5f;
        // The button sits flush with the right and bottom screen edges. On 1140x850, width is 200,
        // height is 100, x is 940 and y is 750.
        x = Screen.width - width;
        y = Screen.height - height;
        mask_width = width + 30;
        mask_height = height + 30;
        mask_x = x;
        mask_y = y;
        // With 30 px extra, the mask shifts by 15 on each axis. It therefore reaches 15 px past
        // the right and bottom screen edges, where no touch can land.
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
            // Touch y is flipped from bottom-left origin to GUI top-left origin before the test.
            touch_y = Screen.height - Input.GetTouch(touch_index).position.y;
            if (((!(touch_x <= mask_x)) && (!(touch_x >= mask_x + mask_width))) && ((!(touch_y <= mask_y)) && (!(touch_y >= mask_y + mask_height))))
            {
                scale = 1.2f;
                // The address opens only when the touch ends. Scale is then reset to 1 so the
                // button returns to normal size.
                if (Input.GetTouch(touch_index).phase == TouchPhase.Ended)
                {
                    Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.shootnscroll3d&feature=search_result&write_review=true");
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
