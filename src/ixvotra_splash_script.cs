/*
 * Shows up to two full-screen images from the fsdata folder beside the data folder, fading each in
 * and out under a black overlay, then loads the menu_base scene. Start finds that folder, loads
 * both images, caps the frame rate at 40 and records which files exist. Update advances step once
 * per frame and sets the overlay alpha. OnGUI draws splash2 while step is below 100, splash1 while
 * it is above 100, and the overlay on top.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ixvotra_splash_script : MonoBehaviour
{
    public ixvotra_splash_script()
    {
        this.alpha = 1;
    }

    public virtual void Start()
    {
        // Walks back to the last '/' in dataPath, so path is the folder that contains the data
        // folder.
        for (int a = 0; a < Extensions.get_length(Application.dataPath); a++)
        {
            path = Application.dataPath.Substring(0,Extensions.get_length(Application.dataPath) - a - 1);
            if (Application.dataPath.Substring(Extensions.get_length(Application.dataPath) - a - 1,1) == "/")
            {
                break; 
            }
        }
        print(path);
        splash1 = new WWW(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("file://",path),"/fsdata"),"/"),"splash1.jpg")).texture;
        splash2 = new WWW(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("file://",path),"/fsdata"),"/"),"splash2.jpg")).texture;
        // At 40 frames per second, the full 200-step sequence lasts about five seconds.
        Application.targetFrameRate = 40;
        if (System.IO.File.Exists(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(path,"/fsdata"),"/"),"splash1.jpg")))
        {
            splash1_exists = 1;
        }
        if (System.IO.File.Exists(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(path,"/fsdata"),"/"),"splash2.jpg")))
        {
            splash2_exists = 1;
        }
    }

    public virtual void Update()
    {
        // Alpha drops 0.05 on steps 1 to 19, to about 0.05, revealing splash2, and rises again on
        // steps 81 to 99. Steps 101 to 119 reveal splash1 and steps 181 to 199 cover it. Step 100
        // is in no range, so the image swap happens under full black.
        step++;
        if (this.step < 20)
        {
            if (!(this.alpha <= 0))
            {
                this.alpha -= 0.05f;
            }
        }
        if (this.step > 80 && this.step < 100)
        {
            if (!(this.alpha >= 1))
            {
                this.alpha += 0.05f;
            }
        }
        if (this.step > 100 && this.step < 120)
        {
            if (!(this.alpha <= 0))
            {
                this.alpha -= 0.05f;
            }
        }
        if (this.step > 180 && this.step < 200)
        {
            if (!(this.alpha >= 1))
            {
                this.alpha += 0.05f;
            }
        }
        // A missing splash2 jumps to step 100 on the first frame. A missing splash1 at step 100
        // jumps to 200, which loads menu_base, so with neither file the menu loads on the first
        // frame.
        if (this.step == 1 && this.splash2_exists == 0)
        {
            this.step = 100;
        }
        if (this.step == 100 && this.splash1_exists == 0)
        {
            this.step = 200;
        }
        if (this.step == 200)
        {
            Application.LoadLevel("menu_base");
        }
    }

    public virtual void OnGUI()
    {
        if (this.step < 100 && this.splash2_exists == 1)
        {
            GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),this.splash2);
        }
        if (this.step > 100 && this.splash1_exists == 1)
        {
            GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),this.splash1);
        }
        // The black texture is drawn last, so alpha 1 hides the image completely. GUI.color is
        // then reset so later GUI draws are not tinted.
        GUI.color = new Color(1,1,1,this.alpha);
        GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),this.black);
        GUI.color = new Color(1,1,1,1);
    }

    public virtual void Main()
    {
        
    }

    private Texture2D splash1;
    private Texture2D splash2;
    public Texture2D black;
    private int step;
    private int splash1_exists;
    private int splash2_exists;
    private float alpha;
    private string path;
}
