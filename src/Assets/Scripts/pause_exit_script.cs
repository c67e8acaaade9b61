/*
 * Provides the pause menu's exit button. It is a sixth of screen width by a fifth of screen height
 * and starts a third of the screen width further right, so pause_back_script can slide it in. It
 * grows to 1.1 scale while the mouse is over it. A left click sets timeScale to 1 and loads the
 * "menu_mission" scene. With end set it slides right and destroys itself off screen.
 */
using System;
using UnityEngine;

[Serializable]
public class pause_exit_script : MonoBehaviour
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

    public int active2;

    public int end;

    private float scale;

    public pause_exit_script()
    {
        active2 = 1;
        scale = 1;
    }

    public virtual void Start()
    {
        width = Screen.width / 6;
        height = Screen.height / 5;
        x = Screen.width - (width * 2);
        // At 3.5 button heights down, it sits lowest of the three pause buttons. Options is at
        // 2.25 heights.
        y = height * 3.5f;
        mask_width = width;
        mask_height = height;
        mask_x = x;
        mask_y = y;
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
        x += Screen.width / 3;
    }

    public virtual void Update()
    {
        if (end == 0)
        {
            if (active2 == 1)
            {
                if (!(Screen.height - Input.mousePosition.y <= y))
                {
                    if (!(Screen.height - Input.mousePosition.y >= y + height))
                    {
                        if (!(Input.mousePosition.x <= x))
                        {
                            if (!(Input.mousePosition.x >= x + width))
                            {
                                scale = 1.1f;
                                if (Input.GetMouseButtonDown(0))
                                {
                                    // timeScale is global and survives a scene load. Without this
                                    // line the menu scene would start frozen.
                                    Time.timeScale = 1;
                                    Application.LoadLevel("menu_mission");
                                }
                                // The return keeps the hover scale. Outside the rect, scale falls
                                // back to 1 below.
                                return;
                            }
                        }
                    }
                }
                scale = 1;
            }
        }
        else
        {
            // This is the same 15-pixel slide-out used by the other pause pieces.
            x += 15;
            if (!(x <= Screen.width))
                UnityEngine.Object.Destroy(gameObject);
        }
    }

    public virtual void OnGUI()
    {
        GUIUtility.ScaleAroundPivot(new Vector2(scale, scale), new Vector2(x + width / 2, y + height / 2));
        GUI.DrawTexture(new Rect(x, y, width, height), button_image);
    }
}
