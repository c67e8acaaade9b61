/*
 * Draws a button at the top of the screen, starting at its horizontal centre. A mouse press on it
 * starts the "appstore.url" file from the folder above Application.dataPath, if that file exists.
 * Start computes the geometry and then the folder path. Update checks only the mouse and sets a
 * small hover scale, and OnGUI draws with a low depth.
 */
using System;
using System.Diagnostics;
using System.IO;
using UnityEngine;
using File = System.IO.File;

[Serializable]
public class ios_button_script : MonoBehaviour
{
    public Texture2D button_image;
    private float width;
    private float height;
    private float x;
    private float y;
    private int show;
    private string path;
    private float scale = 1;
    public virtual void Start()
    {
        width = (float)Screen.width / 5;
        height = Screen.height * 0.09f;
        x = (float)Screen.width / 2;
        y = 0;
        // Walks dataPath backwards to the last "/" and keeps what precedes it. Returning here ends
        // Start, which is safe because nothing follows.
        for (int i = 0; i < Application.dataPath.Length; i++)
        {
            path = Application.dataPath.Substring(0, Application.dataPath.Length - i - 1);
            if (Application.dataPath.Substring(Application.dataPath.Length - i - 1, 1) == "/")
                return;
        }
    }
    public virtual void Update()
    {
        if (!(Screen.height - Input.mousePosition.y <= y))
            if (!(Screen.height - Input.mousePosition.y >= y + height))
                if (!(Input.mousePosition.x <= x))
                    if (!(Input.mousePosition.x >= x + width))
                    {
                        scale = 1.07f;
                        if (Input.GetMouseButtonDown(0))
                        {
                            if (File.Exists(path + "/" + "appstore.url"))
                            {
                                Process process = new Process();
                                process.StartInfo.FileName = path + "/" + "appstore.url";
                                process.Start();
                            }
                        }
                        // Returning keeps the 1.07 hover scale. Otherwise scale resets to 1 below.
                        return;
                    }
        scale = 1;
    }
    public virtual void OnGUI()
    {
        // In Unity GUI, lower depth draws on top, so -10 places this above controls drawn at depth
        // 0 or -1.
        GUI.depth = -10;
        GUIUtility.ScaleAroundPivot(new Vector2(this.scale, this.scale), new Vector2(x + width / 2, y + height / 2));
        GUI.DrawTexture(new Rect(x, y, width, height), button_image);
    }
}
