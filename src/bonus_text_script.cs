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
        global::UnityEngine.Object.Instantiate(((global::UnityEngine.Object) this.bonus_ef),this.transform.position,global::UnityEngine.Quaternion.Euler(((float) (-90)),((float) 0),((float) 0)));
    }

    public virtual void Update()
    {
        this.transform.position = (Vector3) new global::UnityEngine.Vector3((((global::UnityEngine.Transform) this.transform).position.x + 1),((global::UnityEngine.Transform) this.transform).position.y,((global::UnityEngine.Transform) this.transform).position.z);
        this.step++;
        if (this.step > 20)
        {
            if (!(this.alpha <= 0))
            {
                this.alpha -= 0.05f;
            }
            else
            {
                global::UnityEngine.Object.Destroy(((global::UnityEngine.Object) ((global::UnityEngine.Component) this).gameObject));
            }
            ((global::UnityEngine.Material) this.plane.renderer.material).SetColor("_Color",new global::UnityEngine.Color(((float) 1),((float) 1),((float) 1),this.alpha));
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

    public global::UnityEngine.GameObject plane;
    private float alpha;
    public global::UnityEngine.GameObject bonus_ef;
    private int step;
}
