/*
 * Moves the bullet forward along its own facing by speed each frame and destroys it once it leaves
 * the camera's viewport; pause and play turn those updates off and on.
 */
using System;
using UnityEngine;

[Serializable]
public class enemy_bullet1_script : MonoBehaviour
{
    public float speed = 4;

    private Vector3 pos;

    private GameObject my_camera;

    public virtual void Start()
    {
        my_camera = GameObject.Find("camera");
    }

    public virtual void Update()
    {
        transform.Translate(Vector3.forward * speed);
        pos = my_camera.camera.WorldToViewportPoint(transform.position);
        if (pos.x < 0 || pos.x > 1 || pos.y < 0 || pos.y > 1)
            Destroy(gameObject);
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
