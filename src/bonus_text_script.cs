/*
 * Shows a bonus label that drifts and fades. On start it spawns bonus_ef at its position, rotated
 * -90 degrees about x. Every frame it moves +1 along x. After 20 frames it lowers the plane's
 * _Color alpha by 0.05 per frame and destroys itself once alpha reaches 0, about 40 frames in.
 */
using System;
using UnityEngine;

[Serializable]
public class bonus_text_script : MonoBehaviour
{
    public bonus_text_script()
    {
        alpha = 1;
    }

    public virtual void Start()
    {
        UnityEngine.Object.Instantiate(this.bonus_ef,this.transform.position,Quaternion.Euler(-90,0,0));
    }

    public virtual void Update()
    {
        this.transform.position = new Vector3((this.transform.position.x + 1),this.transform.position.y,this.transform.position.z);
        // step keeps counting while fading, so the fade runs every frame after the twentieth.
        this.step++;
        if (this.step > 20)
        {
            if (!(this.alpha <= 0))
            {
                this.alpha -= 0.05f;
            }
            else
            {
                UnityEngine.Object.Destroy(this.gameObject);
            }
            this.plane.renderer.material.SetColor("_Color",new Color(1,1,1,this.alpha));
        }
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

    public GameObject plane;
    private float alpha;
    public GameObject bonus_ef;
    private int step;
}
