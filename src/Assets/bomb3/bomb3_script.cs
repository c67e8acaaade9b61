/*
 * Holds the player's hp fixed while this object follows the player. Start stores the hp, truncated
 * to an int, in freeze_hp, and every Update writes it back, undoing any damage taken since. After
 * time frames (300 by default), the object shrinks by 0.1 per frame until it is destroyed.
 * OnDestroy then sets freeze_hp to 0.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class bomb3_script : MonoBehaviour
{
    public GameObject part1;
    public GameObject part2;
    public GameObject part3;
    public GameObject part4;
    private GameObject my_gg;
    private gg_script my_gg_script;
    private float scale = 1f;
    private int del_rel = 0;
    public int time = 300;

    // Use this for initialization
    public virtual void Start()
    {
        my_gg = GameObject.Find("gg");
        my_gg_script = my_gg.GetComponent("gg_script") as gg_script;

        if (my_gg_script.sound_enabled == 1)
            audio.Play();

        my_gg_script.freeze_hp = (int)my_gg_script.hp;
    }

    // Update is called once per frame
    public virtual void Update()
    {
        my_gg_script.hp = my_gg_script.freeze_hp;
        transform.position = my_gg.transform.position;
        part1.transform.Rotate(5, 5, 5);
        part2.transform.Rotate(-5, -5, -5);
        part3.transform.Rotate(-8, -8, -8);
        part4.transform.Rotate(0, 0, 15);

        del_rel++;

        if (del_rel > time)
        {
            scale -= 0.1f;
            transform.localScale = new Vector3(scale, scale, scale);
            // Because of float rounding, scale reaches zero or below after about ten shrinking
            // frames.
            if (scale <= 0)
                Destroy(gameObject);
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

    public virtual void OnDestroy()
    {
        my_gg_script.freeze_hp = 0;
    }
}
