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
        for (int a = 0; a < global::UnityScript.Lang.Extensions.get_length(global::UnityEngine.Application.dataPath); a++)
        {
            path = global::UnityEngine.Application.dataPath.Substring(0,global::UnityScript.Lang.Extensions.get_length(global::UnityEngine.Application.dataPath) - a - 1);
            if (global::UnityEngine.Application.dataPath.Substring(global::UnityScript.Lang.Extensions.get_length(global::UnityEngine.Application.dataPath) - a - 1,1) == "/")
            {
                break; 
            }
        }
        if (global::System.IO.File.Exists(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(path,"/fsdata"),"/"),"logo_a.png")) && global::System.IO.File.Exists(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(path,"/fsdata"),"/"),"logo_na.png")))
        {
            logo_idle = ((global::UnityEngine.WWW) new global::UnityEngine.WWW(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition("file://",path),"/fsdata"),"/"),"logo_na.png"))).texture;
            logo_show = ((global::UnityEngine.WWW) new global::UnityEngine.WWW(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition("file://",path),"/fsdata"),"/"),"logo_a.png"))).texture;
        }
        else
        {
            global::UnityEngine.Object.Destroy(((global::UnityEngine.Object) ((global::UnityEngine.Component) this).gameObject));
        }
    }

    public virtual void Update()
    {
        if (!(global::UnityEngine.Input.mousePosition.x <= global::UnityEngine.Screen.width - this.width))
        {
            if (!(global::UnityEngine.Input.mousePosition.x >= global::UnityEngine.Screen.width))
            {
                if (!(global::UnityEngine.Screen.height - global::UnityEngine.Input.mousePosition.y >= this.height))
                {
                    if (!(global::UnityEngine.Screen.height - global::UnityEngine.Input.mousePosition.y <= 0))
                    {
                        show = 1;
                        if (global::UnityEngine.Input.GetMouseButtonDown(0) && global::System.IO.File.Exists(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(path,"/website.url")))
                        {
                            global::System.Diagnostics.Process process = new global::System.Diagnostics.Process();
                            process.StartInfo.FileName = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(path,"/website.url");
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
        global::UnityEngine.GUI.depth = -10;
        if (this.show == 0)
        {
            global::UnityEngine.GUI.DrawTexture(new global::UnityEngine.Rect(global::UnityEngine.Screen.width - this.width,((float) 0),this.width,this.height),((global::UnityEngine.Texture) this.logo_idle));
        }
        else
        {
            global::UnityEngine.GUI.DrawTexture(new global::UnityEngine.Rect(global::UnityEngine.Screen.width - this.width,((float) 0),this.width,this.height),((global::UnityEngine.Texture) this.logo_show));
        }
    }

    public virtual void Main()
    {
        
    }

    private global::UnityEngine.Texture2D logo_idle;
    private global::UnityEngine.Texture2D logo_show;
    private float width;
    private float height;
    private int show;
    private string path;
}
