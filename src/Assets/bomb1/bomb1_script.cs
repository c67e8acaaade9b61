/*
 * Plays a bomb blast. On Start it plays its sound if gg_script allows it, then spawns 18
 * bomb1_part fragments fanned 20 degrees apart around the vertical axis. Each frame it grows and
 * spins its own visuals, holds the player's shake at 5, and destroys itself once its scale passes
 * 25.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class bomb1_script : MonoBehaviour
{
    public GameObject bomb1_part;

    public GameObject plane1;

    public GameObject plane2;

    private float scale;

    private float scale2;

    private int i;

    private GameObject my_gg;

    private gg_script my_gg_script;

    public bomb1_script()
    {
    }

    public virtual void Start()
    {
        my_gg = GameObject.Find("gg");
        my_gg_script = ((gg_script)(my_gg.GetComponent("gg_script")));
        if (my_gg_script.sound_enabled == 1)
        {
            audio.Play();
        }

        transform.rotation = Quaternion.Euler(0,0,0);
        transform.localScale = new Vector3(0,0,0);
        // i from 0 to 17 gives 18 yaws from 0 to 340 degrees, a full circle.
        for (i = 0; i <= 17; i++)
        {
            var part = ((GameObject)(UnityEngine.Object.Instantiate(bomb1_part, transform.position, transform.rotation)));
            part.transform.rotation = Quaternion.Euler(0,(i*20),0);
        }
    }

    public virtual void Update()
    {
        my_gg_script.shake = 5;
        plane1.transform.Rotate(0,0,5);
        plane2.transform.Rotate(0,0,-scale*3);
        scale2 = (scale2 + 0.07f);
        // Scale grows quadratically: after n frames it is 0.07·n(n+1)/2. That is 24.57 at frame 26
        // and about 26.5 at frame 27, which is the frame on which the blast is destroyed.
        scale = (scale + scale2);
        transform.localScale = new Vector3(scale,scale,scale);
        if (!(scale <= 25))
        {
            UnityEngine.Object.Destroy(gameObject);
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

    public virtual void Main()
    {
    }
}
