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
        this.transform.localScale = this.transform.localScale / ((float) 2);
    }

    public virtual void Update()
    {
        this.transform.localScale = this.transform.localScale + new global::UnityEngine.Vector3(((float) 5),((float) 5),((float) 5));
        if (!(this.alpha <= 0))
        {
            this.alpha -= 0.04f;
        }
        else
        {
            global::UnityEngine.Object.Destroy(((global::UnityEngine.Object) ((global::UnityEngine.Component) this).gameObject));
        }
        ((global::UnityEngine.Material) ((global::UnityEngine.Component) this).renderer.material).SetColor("_TintColor",new global::UnityEngine.Color(((float) 1),0.8f,((float) 0),this.alpha));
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
