using System;
using UnityEngine;

[Serializable]
public class exp_part_script : MonoBehaviour
{
    public exp_part_script()
    {
        this.speed = 6;
        this.up = 10;
    }

    public virtual void Start()
    {
        this.my_angle = ((int) global::UnityEngine.Mathf.Ceil(global::UnityEngine.Random.value * 360));
        this.speed -= 1;
        this.speed += global::UnityEngine.Random.value * 2;
        global::UnityEngine.Object.Destroy(((global::UnityEngine.Object) ((global::UnityEngine.Component) this).gameObject),((float) 3));
        global::UnityEngine.GameObject smoke_object = ((global::UnityEngine.GameObject) global::UnityEngine.Object.Instantiate(((global::UnityEngine.Object) this.smoke),this.transform.position,((global::UnityEngine.Component) this).transform.rotation));
        smoke_object.transform.parent = this.transform;
        global::UnityEngine.Object.Destroy(((global::UnityEngine.Object) smoke_object),1.5f);
        this.my_gg = global::UnityEngine.GameObject.Find("gg");
        this.my_gg_script = this.my_gg.GetComponent("gg_script") as global::gg_script;
        ((gg_script) this.my_gg_script).shake = 12;
    }

    public virtual void Update()
    {
        float pos_x;
        float pos_y;
        float pos_z;
        global::UnityEngine.Vector3 position;
        this.grave += 0.5f;
        pos_y = this.transform.position.y - this.grave;
        position = this.transform.position;
        position.y = pos_y;
        this.transform.position = position;
        pos_y = this.transform.position.y + this.up;
        position = this.transform.position;
        position.y = pos_y;
        this.transform.position = position;
        if (!(this.speed <= 0))
        {
            this.speed -= 0.1f;
        }
        if (!(this.speed >= 0))
        {
            this.speed = 0;
        }
        pos_x = this.transform.position.x + this.speed * global::UnityEngine.Mathf.Cos(((float) this.my_angle));
        position = this.transform.position;
        position.x = pos_x;
        this.transform.position = position;
        pos_z = this.transform.position.z + this.speed * global::UnityEngine.Mathf.Sin(((float) this.my_angle));
        position = this.transform.position;
        position.z = pos_z;
        this.transform.position = position;
        if (!(this.transform.position.y >= 1))
        {
            this.fall = 1;
            pos_y = 1;
            position = this.transform.position;
            position.y = pos_y;
            this.transform.position = position;
        }
        if (this.fall == 1)
        {
            ((global::UnityEngine.Component) this).transform.rotation = global::UnityEngine.Quaternion.Euler(((float) 0),((float) 0),((float) 0));
            ((global::UnityEngine.Component) this).transform.Rotate(((float) 90),((float) 0),((float) my_angle));
        }
        else
        {
            ((global::UnityEngine.Component) this).transform.Rotate(this.speed * 4 + 3,this.speed * 4 + 3,this.speed * 4 + 5);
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

    private float speed;
    private int my_angle;
    public global::UnityEngine.GameObject smoke;
    private float grave;
    private float up;
    private int fall;
    private global::UnityEngine.GameObject my_gg;
    private global::gg_script my_gg_script;
}
