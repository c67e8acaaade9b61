using System;
using UnityEngine;

[Serializable]
public class exp_big_script : MonoBehaviour
{
    public exp_big_script()
    {
        
    }

    public virtual void Start()
    {
        this.my_gg = global::UnityEngine.GameObject.Find("gg");
        this.my_gg_script = this.my_gg.GetComponent("gg_script") as global::gg_script;
        if (this.my_gg_script.sound_enabled == 1)
        {
            ((global::UnityEngine.AudioSource) ((global::UnityEngine.Component) this).audio).Play();
        }
    }

    public virtual void Update()
    {
        if (!(((global::UnityEngine.Light) ((global::UnityEngine.Component) this).light).intensity <= 0))
        {
            ((global::UnityEngine.Light) ((global::UnityEngine.Component) this).light).intensity = ((global::UnityEngine.Light) ((global::UnityEngine.Component) this).light).intensity - 0.3f;
        }
    }

    public virtual void Main()
    {
        
    }

    private global::UnityEngine.GameObject my_gg;
    private global::gg_script my_gg_script;
}
