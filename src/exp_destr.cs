using System;
using UnityEngine;

[Serializable]
public class exp_destr : MonoBehaviour
{
    public exp_destr()
    {
        
    }

    public virtual void Start()
    {
        global::UnityEngine.Object.Destroy(((global::UnityEngine.Object) ((global::UnityEngine.Component) this).gameObject),((float) 3));
    }

    public virtual void Update()
    {
        
    }

    public virtual void pause()
    {
        this.enabled = false;
    }

    public virtual void play()
    {
        this.enabled = true;
    }

    public virtual void Main()
    {
        
    }
}
