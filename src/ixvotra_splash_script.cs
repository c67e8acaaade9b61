using System;
using UnityEngine;

[Serializable]
public class ixvotra_splash_script : MonoBehaviour
{
    public ixvotra_splash_script()
    {
        this.alpha = 1;
    }

    public virtual void Start()
    {
        for (int a = 0; a < global::UnityScript.Lang.Extensions.get_length(global::UnityEngine.Application.dataPath); a++)
        {
            path = global::UnityEngine.Application.dataPath.Substring(0,global::UnityScript.Lang.Extensions.get_length(global::UnityEngine.Application.dataPath) - a - 1);
            if (global::UnityEngine.Application.dataPath.Substring(global::UnityScript.Lang.Extensions.get_length(global::UnityEngine.Application.dataPath) - a - 1,1) == "/")
            {
                break; 
            }
        }
        global::UnityEngine.MonoBehaviour.print(((object) path));
        splash1 = ((global::UnityEngine.WWW) new global::UnityEngine.WWW(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition("file://",path),"/fsdata"),"/"),"splash1.jpg"))).texture;
        splash2 = ((global::UnityEngine.WWW) new global::UnityEngine.WWW(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition("file://",path),"/fsdata"),"/"),"splash2.jpg"))).texture;
        global::UnityEngine.Application.targetFrameRate = 40;
        if (global::System.IO.File.Exists(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(path,"/fsdata"),"/"),"splash1.jpg")))
        {
            splash1_exists = 1;
        }
        if (global::System.IO.File.Exists(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(path,"/fsdata"),"/"),"splash2.jpg")))
        {
            splash2_exists = 1;
        }
    }

    public virtual void Update()
    {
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
            global::UnityEngine.Application.LoadLevel("menu_base");
        }
    }

    public virtual void OnGUI()
    {
        if (this.step < 100 && this.splash2_exists == 1)
        {
            global::UnityEngine.GUI.DrawTexture(new global::UnityEngine.Rect(((float) 0),((float) 0),((float) global::UnityEngine.Screen.width),((float) global::UnityEngine.Screen.height)),((global::UnityEngine.Texture) this.splash2));
        }
        if (this.step > 100 && this.splash1_exists == 1)
        {
            global::UnityEngine.GUI.DrawTexture(new global::UnityEngine.Rect(((float) 0),((float) 0),((float) global::UnityEngine.Screen.width),((float) global::UnityEngine.Screen.height)),((global::UnityEngine.Texture) this.splash1));
        }
        global::UnityEngine.GUI.color = new global::UnityEngine.Color(((float) 1),((float) 1),((float) 1),this.alpha);
        global::UnityEngine.GUI.DrawTexture(new global::UnityEngine.Rect(((float) 0),((float) 0),((float) global::UnityEngine.Screen.width),((float) global::UnityEngine.Screen.height)),((global::UnityEngine.Texture) this.black));
        global::UnityEngine.GUI.color = new global::UnityEngine.Color(((float) 1),((float) 1),((float) 1),((float) 1));
    }

    public virtual void Main()
    {
        
    }

    private global::UnityEngine.Texture2D splash1;
    private global::UnityEngine.Texture2D splash2;
    public global::UnityEngine.Texture2D black;
    private int step;
    private int splash1_exists;
    private int splash2_exists;
    private float alpha;
    private string path;
}
