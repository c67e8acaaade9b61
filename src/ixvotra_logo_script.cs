/*
 * Draws a 213 by 90 texture in the screen's top-right corner and swaps to a second texture while
 * the mouse is over that area. Start finds the parent folder of Application.dataPath and loads
 * both textures from its fsdata folder; if either file is missing it destroys this object. Update
 * sets show, which OnGUI reads to choose the texture. A left click over the area starts a process
 * for website.url in that parent folder when the file exists.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ixvotra_logo_script : MonoBehaviour
{
    public ixvotra_logo_script()
    {
        width = 213;
        height = 90;
    }

    public virtual void Start()
    {
        // Scans backward from the end of dataPath, leaving path as everything before the last '/';
        // for example, a/b/Data gives a/b.
        for (int a = 0; a < Extensions.get_length(Application.dataPath); a++)
        {
            path = Application.dataPath.Substring(0,Extensions.get_length(Application.dataPath) - a - 1);
            if (Application.dataPath.Substring(Extensions.get_length(Application.dataPath) - a - 1,1) == "/")
            {
                break; 
            }
        }
        if (System.IO.File.Exists(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(path,"/fsdata"),"/"),"logo_a.png")) && System.IO.File.Exists(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(path,"/fsdata"),"/"),"logo_na.png")))
        {
            // logo_na.png is drawn when idle and logo_a.png on hover.
            logo_idle = new WWW(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("file://",path),"/fsdata"),"/"),"logo_na.png")).texture;
            logo_show = new WWW(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("file://",path),"/fsdata"),"/"),"logo_a.png")).texture;
        }
        else
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }

    public virtual void Update()
    {
        // Mouse y is measured from the bottom, so it is converted to a distance from the top. The
        // hover area needs x strictly between Screen.width - width and Screen.width, and that
        // distance strictly between 0 and height; any other position falls through to show = 0.
        if (!(Input.mousePosition.x <= Screen.width - this.width))
        {
            if (!(Input.mousePosition.x >= Screen.width))
            {
                if (!(Screen.height - Input.mousePosition.y >= this.height))
                {
                    if (!(Screen.height - Input.mousePosition.y <= 0))
                    {
                        show = 1;
                        // GetMouseButtonDown is true only on the frame the left button goes down,
                        // so one click starts one process.
                        if (Input.GetMouseButtonDown(0) && System.IO.File.Exists(RuntimeServices.op_Addition(path,"/website.url")))
                        {
                            System.Diagnostics.Process process = new System.Diagnostics.Process();
                            process.StartInfo.FileName = RuntimeServices.op_Addition(path,"/website.url");
                            process.Start();
                        }
                        return;
                    }
                }
            }
        }
        show = 0;
    }

    public virtual void OnGUI()
    {
        // A depth of -10 draws this texture above GUI drawn at greater depths.
        GUI.depth = -10;
        if (this.show == 0)
        {
            GUI.DrawTexture(new Rect(Screen.width - this.width,0,this.width,this.height),this.logo_idle);
        }
        else
        {
            GUI.DrawTexture(new Rect(Screen.width - this.width,0,this.width,this.height),this.logo_show);
        }
    }

    public virtual void Main()
    {
        
    }

    private Texture2D logo_idle;
    private Texture2D logo_show;
    private float width;
    private float height;
    private int show;
    private string path;
}
