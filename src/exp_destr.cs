/*
 * Schedules its own GameObject for destruction three seconds after Start. pause and play only
 * toggle the component's enabled flag, and Update does nothing.
 */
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
        UnityEngine.Object.Destroy(this.gameObject,3);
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
