using System;
using UnityEngine;
using Random = UnityEngine.Random;

// What every enemy kind does: it fires its bullet at the helicopter while in view, and when
// its hp runs out it explodes, sometimes leaving a bonus, and is removed.
[Serializable]
public class enemy_script : MonoBehaviour
{
    public float hp = 10;

    public GameObject exp;

    public GameObject bonus_creator;

    public GameObject bullet;

    public int fire_rel_need = 60;

    private int fire_rel;

    private Vector3 pos;

    private GameObject my_gg;

    private gg_script my_gg_script;

    private GameObject my_camera;

    public virtual void Start()
    {
        my_gg = GameObject.Find("gg");
        my_gg_script = (gg_script)my_gg.GetComponent("gg_script");
        my_camera = GameObject.Find("camera");
    }

    public virtual void Update()
    {
        if (!(hp > 0))
        {
            Instantiate(exp, transform.position, transform.rotation);
            if (Random.value < my_gg_script.bonus_chance)
                Instantiate(bonus_creator, transform.position, transform.rotation);
            Destroy(gameObject);
            return;
        }
        if (bullet != null)
        {
            pos = my_camera.camera.WorldToViewportPoint(transform.position);
            if (pos.x > 0 && pos.x < 1 && pos.y > 0 && pos.y < 1)
            {
                fire_rel++;
                if (fire_rel > fire_rel_need)
                {
                    fire_rel = 0;
                    // Aimed where the helicopter will be when the bullet gets there: the view scrolls on meanwhile.
                    float flight = Vector3.Distance(my_gg.transform.position, transform.position) / ((enemy_bullet1_script)bullet.GetComponent("enemy_bullet1_script")).speed;
                    Vector3 aim = my_gg.transform.position + new Vector3(0, 0, my_gg_script.scroll_speed * flight);
                    Instantiate(bullet, transform.position, Quaternion.LookRotation(aim - transform.position));
                }
            }
        }
    }

    public virtual void pause()
    {
        enabled = false;
    }

    public virtual void play()
    {
        enabled = true;
    }
}
