/*
 * Shows a back button in the lower-left corner that loads the "menu_mission" scene. It responds to
 * a touch ending inside an enlarged mask, a mouse press inside the drawn rectangle, or the "b"
 * key. Start computes the geometry once. Update checks the three inputs and sets the hover scale,
 * and OnGUI draws the texture scaled about its centre.
 */
using System;
using UnityEngine;

[Serializable]
public class button_helicopter_back : MonoBehaviour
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
    private float scale = 1;
    public virtual void Start()
    {
        width = (float)Screen.width / 6;
        height = (float)Screen.height / 9;
        x = 30;
        // Example on a 1200x900 screen: width 200, height 100, x = 30, and y = 900 - 120 = 780, so
        // the button sits near the bottom.
        y = Screen.height - height * 1.2f;
        // The mask is 100 px wider and taller than the button, giving touches a larger target.
        mask_width = width + 100;
        mask_height = height + 100;
        mask_x = x;
        mask_y = y;
        if (mask_width != width)
        {
            float offset_x = mask_width - width;
            // The extra size is split evenly. With 100 extra, mask_x = 30 - 50 = -20 and mask_y =
            // 780 - 50 = 730, so the mask may reach past the left screen edge.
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
            // Only the Ended phase loads the scene, so the action fires on lift, not on press.
            if (((!(touch_x <= mask_x)) && (!(touch_x >= mask_x + mask_width))) && ((!(touch_y <= mask_y)) && (!(touch_y >= mask_y + mask_height))) && (Input.GetTouch(touch_index).phase == TouchPhase.Ended))
                Application.LoadLevel("menu_mission");
            touch_index++;
        }
        // The mouse test uses the drawn rectangle, not the larger mask, so the mouse target is
        // smaller than the touch target.
        if (!(Screen.height - Input.mousePosition.y <= y)
            && !(Screen.height - Input.mousePosition.y >= y + height)
            && !(Input.mousePosition.x <= x)
            && !(Input.mousePosition.x >= x + width))
        {
            scale = 1.1f;
            if (Input.GetMouseButtonDown(0))
                Application.LoadLevel("menu_mission");
        }
        else
            scale = 1;
        if (Input.GetKeyDown("b"))
            Application.LoadLevel("menu_mission");
    }
    public virtual void OnGUI()
    {
        GUIUtility.ScaleAroundPivot(new Vector2(this.scale, this.scale), new Vector2(x + width / 2, y + height / 2));
        GUI.DrawTexture(new Rect(x, y, width, height), button_image);
    }
}
