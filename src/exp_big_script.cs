/*
 * On start, finds the "gg" object and plays this object's AudioSource only when
 * gg_script.sound_enabled is 1. Each frame afterward, it dims the attached Light by 0.3 until its
 * intensity is at or below 0.
 */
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
        this.my_gg = GameObject.Find("gg");
        this.my_gg_script = this.my_gg.GetComponent("gg_script") as gg_script;
        if (this.my_gg_script.sound_enabled == 1)
        {
            this.audio.Play();
        }
    }

    public virtual void Update()
    {
        if (!(this.light.intensity <= 0))
        {
            this.light.intensity = this.light.intensity - 0.3f;
        }
    }

    public virtual void Main()
    {
        
    }

    private GameObject my_gg;
    private gg_script my_gg_script;
}
