/*
 * Moves a zeppelin that eases toward a point 100 units beyond the camera on z for 200 frames, then
 * speeds off toward lower z. It keeps its height at the gg object's y and spins two parts.
 * Touching the gg object spawns the shop, and dropping below the view destroys it.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class zeppelin_script : MonoBehaviour
{
	/// <summary>
	/// The cast truncates 0.3 to 0, so the speed-up after frame 200 starts at 1 and grows by one
	/// each frame.
	/// </summary>
	private int speed = (int)0.3f;

	private int rel;

	private Vector3 pos;

	private GameObject my_camera;

	private GameObject my_gg;

	private gg_script my_gg_script;

	public GameObject shop;

	public GameObject part1;

	public GameObject part2;

	private int one_gg_load;

	private int step;

	public AudioClip sound;

	public virtual void Start()
	{
		my_camera = GameObject.Find("camera");
	}

	public virtual void Update()
	{
		if (one_gg_load == 0)
		{
			one_gg_load = 1;
			my_gg = GameObject.Find("gg");
			my_gg_script = ((gg_script)my_gg.GetComponent("gg_script"));
			if (my_gg_script.sound_enabled == 1)
			{
				AudioSource.PlayClipAtPoint(sound, transform.position);
			}
		}
		step++;
		if (step < 200)
		{
			// Each frame lowers z by a twentieth of its distance to the target. With camera z 0
			// and zeppelin z 300, it moves to 290, and any z below 100 snaps back up to 100.
			float
				a = transform.position.z - Vector2.Distance(new Vector2(0, (my_camera.transform.position.z + 100)), new Vector2(0, transform.position.z)) / 20;
			float l;
			Vector3 m;
			m = transform.position;
			m.z = l = a;
			transform.position = m;
			if (!(transform.position.z >= (my_camera.transform.position.z + 100)))
			{
				float h = my_camera.transform.position.z + 100;
				float q;
				Vector3 r;
				r = transform.position;
				r.z = q = h;
				transform.position = r;
			}
		}
		else
		{
			speed++;
			float t;
			Vector3 u;
			u = transform.position;
			u.z = t = (transform.position.z - speed);
			transform.position = u;
		}
		float g = my_gg.transform.position.y;
		float
			w;
		Vector3 x;
		x = transform.position;
		x.y = w = g;
		transform.position = x;
		part1.transform.Rotate(0, 0, 2);
		part2.transform.Rotate(0, 0, (0 - 3));
		rel++;
		// The off-screen check runs every 15th frame; a viewport y below zero means the zeppelin
		// is under the camera view.
		if (rel == 15)
		{
			rel = 0;
			pos = my_camera.GetComponent<Camera>().WorldToViewportPoint(transform.position);
			if (!(pos.y >= 0))
			{
				Destroy(gameObject);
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

	public virtual void OnCollisionEnter(Collision coll)
	{
		if (coll.gameObject.name == "gg")
		{
			Instantiate(shop, transform.position, transform.rotation);
		}
	}
}
