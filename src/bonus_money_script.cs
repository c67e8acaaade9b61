/*
 * Moves a money pickup toward the "gg" object over x/z, scrolls its plane's texture, and eases its
 * height toward gg by 2 per frame. Start caches the "gg" object, its gg_script and the "camera"
 * object, which Update then reads. The pickup is destroyed outside x 734 to 1078 or 50 units
 * behind the camera. Touching gg adds 100 to gg_script.money with no cap, spawns my_text, destroys
 * the pickup and plays sound_bonus if sound is enabled.
 */
using System;
using UnityEngine;

[Serializable]
public class bonus_money_script : MonoBehaviour
{
    public bonus_money_script()
    {
        this.speed = 0.5f;
    }

    public virtual void Start()
    {
        this.my_gg = GameObject.Find("gg");
        this.my_gg_script = this.my_gg.GetComponent("gg_script") as gg_script;
        this.my_camera = GameObject.Find("camera");
        this.transform.localScale = this.transform.localScale + this.transform.localScale / 5;
    }

    public virtual void Update()
    {
        float angle;
        float pos_x;
        float pos_y;
        float pos_z;
        Vector3 position;
        if (this.one_gg_load == 0)
        {
            this.one_gg_load = 1;
        }
        // Stepping with negative speed along the gg-to-pickup angle pulls the pickup 0.5 units per
        // frame toward gg.
        angle = Mathf.Atan2(this.transform.position.z - my_gg.transform.position.z,this.transform.position.x - my_gg.transform.position.x);
        pos_x = this.transform.position.x + Mathf.Cos(angle) * -this.speed;
        position = this.transform.position;
        position.x = pos_x;
        this.transform.position = position;
        pos_z = this.transform.position.z + Mathf.Sin(angle) * -this.speed;
        position = this.transform.position;
        position.z = pos_z;
        this.transform.position = position;
        // rel counts frames so the texture advances only every second frame.
        this.rel++;
        if (this.rel == 2)
        {
            this.rel = 0;
            // The offset grows by 0.1 and resets to 0 once it passes 1, so the texture scrolls one
            // full width roughly every 20 frames.
            this.offset += 0.1f;
            if (!(this.offset <= 1))
            {
                this.offset = 0;
            }
            this.plane.renderer.material.mainTextureOffset = new Vector2(this.offset,0);
        }
        // Leaving the x band or falling 50 units behind the camera's z removes the pickup.
        if (!(this.transform.position.x >= 734))
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (!(this.transform.position.x <= 1078))
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (!(this.transform.position.z >= this.my_camera.transform.position.z - 50))
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        // Above gg, height drops 2 per frame and stops exactly at gg's height.
        if (!(this.transform.position.y <= this.my_gg.transform.position.y))
        {
            pos_y = this.transform.position.y - 2;
            position = this.transform.position;
            position.y = pos_y;
            this.transform.position = position;
            if (!(this.transform.position.y >= this.my_gg.transform.position.y))
            {
                pos_y = this.my_gg.transform.position.y;
                position = this.transform.position;
                position.y = pos_y;
                this.transform.position = position;
            }
        }
        // Below gg, height rises 2 per frame with the same clamp.
        if (!(this.transform.position.y >= this.my_gg.transform.position.y))
        {
            pos_y = this.transform.position.y + 2;
            position = this.transform.position;
            position.y = pos_y;
            this.transform.position = position;
            if (!(this.transform.position.y <= this.my_gg.transform.position.y))
            {
                pos_y = this.my_gg.transform.position.y;
                position = this.transform.position;
                position.y = pos_y;
                this.transform.position = position;
            }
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

    public virtual void OnCollisionEnter(Collision coll)
    {
        if (coll.gameObject.name == "gg")
        {
            this.my_gg_script.money = this.my_gg_script.money + 100;
            // Destroy is deferred to the end of the frame, so the transform is still readable for
            // the Instantiate and sound calls that follow.
            UnityEngine.Object.Destroy(this.gameObject);
            UnityEngine.Object.Instantiate(this.my_text,this.transform.position,this.transform.rotation);
            if (this.my_gg_script.sound_enabled == 1)
            {
                AudioSource.PlayClipAtPoint(this.sound_bonus,this.transform.position);
            }
        }
    }

    public virtual void Main()
    {
        
    }

    public GameObject plane;
    private float offset;
    private int rel;
    public AudioClip sound_bonus;
    public GameObject my_text;
    private int one_gg_load;
    private GameObject my_gg;
    private gg_script my_gg_script;
    private GameObject my_camera;
    private float speed;
}
