/*
 * Picks one of three prefabs at random when it starts, spawns it at its own position and rotation,
 * then destroys itself, so it acts only once.
 */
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
        // random is 0 to 10 because Random.value includes both 0 and 1. Values 5 to 10 spawn
        // bonus1, 1 or 2 spawn bonus2, 3 or 4 spawn bonus3, and 0 spawns nothing.
        random = ((int) Mathf.Ceil(UnityEngine.Random.value * 10));
        if (random > 4)
        {
            UnityEngine.Object.Instantiate(this.bonus1,this.transform.position,this.transform.rotation);
        }
        if (random == 1 || random == 2)
        {
            UnityEngine.Object.Instantiate(this.bonus2,this.transform.position,this.transform.rotation);
        }
        if (random == 4 || random == 3)
        {
            UnityEngine.Object.Instantiate(this.bonus3,this.transform.position,this.transform.rotation);
        }
        UnityEngine.Object.Destroy(this.gameObject);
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

    public GameObject bonus1;
    public GameObject bonus2;
    public GameObject bonus3;
    private int random;
}
