/*
 * Draws a tilted button that moves the shared current_mission of a helicopter_selecter forward by
 * one. It stops at the last index of that selecter's all_mission_image array. Start places the
 * button right of centre and finds the selecter by name, so that object must exist first. Update
 * handles touches, which are tested against the mask rectangle, and the mouse, which is tested
 * against the drawn rectangle. It then sets the hover scale and hides the button when
 * current_mission is 2. OnGUI draws with the resulting scale and a 3 degree tilt.
 */
using System;
using UnityEngine;

[Serializable]
public class button_helic_right_script : MonoBehaviour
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
    private int draw;
    private GameObject my_helicopter_selecter;
    private helicopter_selecter my_helicopter_selecter_script;
    private float scale = 1;
    public virtual void Start()
    {
        width = (float)Screen.width / 7;
        height = (float)Screen.height / 6;
        // Example on a 1400x600 screen: width 200, x = 700 + 254 = 954, height 100, y = 120.
        x = (float)Screen.width / 2 + width * 1.27f;
        y = Screen.height * 0.2f;
        mask_width = width;
        mask_height = height;
        mask_x = x;
        mask_y = y;
        // The mask equals the drawn size, so neither offset block runs here.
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
        my_helicopter_selecter = GameObject.Find("helicopter_selecter");
        my_helicopter_selecter_script = my_helicopter_selecter.GetComponent("helicopter_selecter") as helicopter_selecter;
    }
    public virtual void Update()
    {
        int touch_index = 0;
        while (touch_index < Input.touchCount)
        {
            touch_x = Input.GetTouch(touch_index).position.x;
            // Flips touch y from bottom-left origin to the top-left origin used by GUI rectangles.
            touch_y = Screen.height - Input.GetTouch(touch_index).position.y;
            if (((!(touch_x <= mask_x)) && (!(touch_x >= mask_x + mask_width))) && ((!(touch_y <= mask_y)) && (!(touch_y >= mask_y + mask_height))))
                if (Input.GetTouch(touch_index).phase == TouchPhase.Began && my_helicopter_selecter_script.current_mission < my_helicopter_selecter_script.all_mission_image.Length - 1)
                    my_helicopter_selecter_script.current_mission = my_helicopter_selecter_script.current_mission + 1;
            touch_index++;
        }
        if (!(Screen.height - Input.mousePosition.y <= y)
            && !(Screen.height - Input.mousePosition.y >= y + height)
            && !(Input.mousePosition.x <= x)
            && !(Input.mousePosition.x >= x + width))
        {
            // A mouse press counts only when there are no touches, so a touch also seen as a mouse
            // press can't step twice.
            if (Input.GetMouseButtonDown(0) && Input.touchCount == 0 && my_helicopter_selecter_script.current_mission < my_helicopter_selecter_script.all_mission_image.Length - 1)
                my_helicopter_selecter_script.current_mission = my_helicopter_selecter_script.current_mission + 1;
            scale = 1.1f;
        }
        else
            scale = 1;
        // draw is set after input, so a step made this frame affects visibility right away. Hit
        // testing continues while hidden.
        draw = 1;
        if (my_helicopter_selecter_script.current_mission == 2)
            draw = 0;
    }
    public virtual void OnGUI()
    {
        if (draw == 1)
        {
            GUI.depth = 0;
            GUIUtility.ScaleAroundPivot(new Vector2(this.scale, this.scale), new Vector2(x + width / 2, y + height / 2));
            GUIUtility.RotateAroundPivot(3, new Vector2(x + width / 2, y + height / 2));
            GUI.DrawTexture(new Rect(x, y, width, height), button_image);
        }
    }
}
