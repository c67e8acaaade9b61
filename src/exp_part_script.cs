/*
 * Animates one explosion fragment. At Start it picks a random heading and speed, schedules its
 * removal after 3 seconds, attaches a smoke child removed after 1.5 seconds, and sets
 * gg_script.shake to 12. Each frame it rises by up, sinks by an ever growing gravity, slows
 * horizontally and spins until it drops below height 1. There it is pinned at 1 and held in a
 * fixed pose.
 */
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
        // my_angle is an integer 1 to 360, or 0 when Random.value is 0, and is passed directly to
        // Mathf.Cos and Mathf.Sin below.
        this.my_angle = ((int) Mathf.Ceil(UnityEngine.Random.value * 360));
        // speed ends between 5 and 7: the starting 6, minus 1, plus up to 2.
        this.speed -= 1;
        this.speed += UnityEngine.Random.value * 2;
        UnityEngine.Object.Destroy(this.gameObject,3);
        GameObject smoke_object = ((GameObject) UnityEngine.Object.Instantiate(this.smoke,this.transform.position,this.transform.rotation));
        // Parenting the smoke makes it follow the fragment until its own 1.5 second removal.
        smoke_object.transform.parent = this.transform;
        UnityEngine.Object.Destroy(smoke_object,1.5f);
        this.my_gg = GameObject.Find("gg");
        this.my_gg_script = this.my_gg.GetComponent("gg_script") as gg_script;
        this.my_gg_script.shake = 12;
    }

    public virtual void Update()
    {
        float pos_x;
        float pos_y;
        float pos_z;
        Vector3 position;
        // The net vertical step is up minus gravity, giving +9.5, +9 and so on. The fragment
        // climbs for 19 frames, stalls on the 20th, then falls faster each frame.
        this.gravity += 0.5f;
        pos_y = this.transform.position.y - this.gravity;
        position = this.transform.position;
        position.y = pos_y;
        this.transform.position = position;
        pos_y = this.transform.position.y + this.up;
        position = this.transform.position;
        position.y = pos_y;
        this.transform.position = position;
        // speed loses 0.1 per frame and is clamped at 0, so a speed of 6 reaches 0 after about 60
        // frames.
        if (!(this.speed <= 0))
        {
            this.speed -= 0.1f;
        }
        if (!(this.speed >= 0))
        {
            this.speed = 0;
        }
        pos_x = this.transform.position.x + this.speed * Mathf.Cos(this.my_angle);
        position = this.transform.position;
        position.x = pos_x;
        this.transform.position = position;
        pos_z = this.transform.position.z + this.speed * Mathf.Sin(this.my_angle);
        position = this.transform.position;
        position.z = pos_z;
        this.transform.position = position;
        // Below height 1 the fragment is held at 1, and fall stays 1 from then on, since nothing
        // resets it.
        if (!(this.transform.position.y >= 1))
        {
            this.fall = 1;
            pos_y = 1;
            position = this.transform.position;
            position.y = pos_y;
            this.transform.position = position;
        }
        // Once landed, rotation is reset every frame, then turned 90 on x and my_angle on z, so
        // the pose stays fixed. In flight the spin shrinks with speed, from 27, 27, 29 at speed 6
        // down to 3, 3, 5.
        if (this.fall == 1)
        {
            this.transform.rotation = Quaternion.Euler(0,0,0);
            this.transform.Rotate(90,0,my_angle);
        }
        else
        {
            this.transform.Rotate(this.speed * 4 + 3,this.speed * 4 + 3,this.speed * 4 + 5);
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
    public GameObject smoke;
    private float gravity;
    private float up;
    private int fall;
    private GameObject my_gg;
    private gg_script my_gg_script;
}
