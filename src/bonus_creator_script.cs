using System;
using UnityEngine;

[Serializable]
public class bonus_creator_script : MonoBehaviour
{
    public bonus_creator_script()
    {
        
    }

    public virtual void Start()
    {
        random = ((int) global::UnityEngine.Mathf.Ceil(global::UnityEngine.Random.value * 10));
        if (random > 4)
        {
            global::UnityEngine.Object.Instantiate(((global::UnityEngine.Object) this.bonus1),this.transform.position,((global::UnityEngine.Component) this).transform.rotation);
        }
        if (random == 1 || random == 2)
        {
            global::UnityEngine.Object.Instantiate(((global::UnityEngine.Object) this.bonus2),this.transform.position,((global::UnityEngine.Component) this).transform.rotation);
        }
        if (random == 4 || random == 3)
        {
            global::UnityEngine.Object.Instantiate(((global::UnityEngine.Object) this.bonus3),this.transform.position,((global::UnityEngine.Component) this).transform.rotation);
        }
        global::UnityEngine.Object.Destroy(((global::UnityEngine.Object) ((global::UnityEngine.Component) this).gameObject));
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

    public global::UnityEngine.GameObject bonus1;
    public global::UnityEngine.GameObject bonus2;
    public global::UnityEngine.GameObject bonus3;
    private int random;
}
