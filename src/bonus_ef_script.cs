/*
 * Plays an expanding flash. It starts at half its scale, grows by 5 on each axis every frame, and
 * fades its _TintColor alpha from 1 by 0.04 per frame. It destroys itself once alpha is at or
 * below 0, after about 25 frames.
 */
using System;
using UnityEngine;

[Serializable]
public class bonus_ef_script : MonoBehaviour
{
    public bonus_ef_script()
    {
        alpha = 1;
    }

    public virtual void Start()
    {
        this.transform.localScale = this.transform.localScale / 2;
    }

    public virtual void Update()
    {
        this.transform.localScale = this.transform.localScale + new Vector3(5,5,5);
        if (!(this.alpha <= 0))
        {
            this.alpha -= 0.04f;
        }
        else
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        // The tint is still set on the frame Destroy is requested; alpha is then at or just below
        // zero.
        this.renderer.material.SetColor("_TintColor",new Color(1,0.8f,0,this.alpha));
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

    private float alpha;
}
