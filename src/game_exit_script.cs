/*
 * Draws an exit button in the lower-right corner that quits the application. Start first derives
 * path, the folder above Application.dataPath, then computes the geometry. A touch ending inside
 * the mask quits. A mouse press inside the drawn rectangle quits and also starts "play.url" and
 * "fscommand/wgame.exe" from path when those files exist. OnGUI draws the texture scaled about its
 * centre.
 */
using System;
using System.Diagnostics;
using System.IO;
using UnityEngine;
using File = System.IO.File;

[Serializable]
public class game_exit_script : MonoBehaviour
{
    public Texture2D image;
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
    private string path;
    public virtual void Start()
    {
        // Scans dataPath backwards for the last "/" and keeps everything before it. For
        // "/a/b/Game_Data", path ends as "/a/b". With no slash, the loop ends with path empty;
        // with an empty dataPath, path stays null.
        for (int i = 0; i < Application.dataPath.Length; i++)
        {
            path = Application.dataPath.Substring(0, Application.dataPath.Length - i - 1);
            if (Application.dataPath.Substring(Application.dataPath.Length - i - 1, 1) == "/")
                break;
        }
        width = Screen.width / 4.5f;
        height = Screen.height * 0.13f;
        // Example on a 900x600 screen: width 200, height 78, x = 900 - 220 = 680, y = 600 - 101.4
        // = 498.6.
        x = Screen.width - (width * 1.1f);
        y = Screen.height - height * 1.3f;
        mask_width = width;
        mask_height = height;
        mask_x = x;
        mask_y = y;
        // The mask equals the drawn size, so these offsets are not applied.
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
            if (((!(touch_x <= mask_x)) && (!(touch_x >= mask_x + mask_width))) && ((!(touch_y <= mask_y)) && (!(touch_y >= mask_y + mask_height))) && (Input.GetTouch(touch_index).phase == TouchPhase.Ended))
                Application.Quit();
            touch_index++;
        }
        if (!(Screen.height - Input.mousePosition.y <= y))
            if (!(Screen.height - Input.mousePosition.y >= y + height))
                if (!(Input.mousePosition.x <= x))
                    if (!(Input.mousePosition.x >= x + width))
                    {
                        scale = 1.1f;
                        if (Input.GetMouseButtonDown(0))
                        {
                            // Application.Quit returns to the caller, so the file checks and
                            // process launches below still run in this call.
                            Application.Quit();
                            if (File.Exists(path + "/" + "play.url"))
                            {
                                Process process = new Process();
                                process.StartInfo.FileName = path + "/" + "play.url";
                                process.Start();
                            }
                            if (File.Exists(path + "/fscommand/" + "wgame.exe"))
                            {
                                Process process = new Process();
                                process.StartInfo.FileName = path + "/fscommand/" + "wgame.exe";
                                process.Start();
                            }
                        }
                        // Returning here skips the reset below, so the 1.1 hover scale holds while
                        // the mouse is inside the rectangle.
                        return;
                    }
        scale = 1;
    }
    public virtual void OnGUI()
    {
        GUIUtility.ScaleAroundPivot(new Vector2(this.scale, this.scale), new Vector2(x + width / 2, y + height / 2));
        GUI.DrawTexture(new Rect(x, y, width, height), image);
        // Depth is set after drawing, so the new value applies to later GUI passes.
        GUI.depth = -1;
    }
}
