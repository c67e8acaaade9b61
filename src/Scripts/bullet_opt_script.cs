using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class bullet_opt_script : MonoBehaviour
{
	private float speed;

	private Vector3 pos_bullet;

	private GameObject my_gg;

	private gg_script my_gg_script;

	private GameObject my_camera;

	public float point_x;

	public float point_y;

	private Vector3 pos_enemy;

	private GameObject[] all_tank1;

	private tank1_script curr_tank1_script;

	private float tank1_size;

	private GameObject[] all_f16;

	private f16_script curr_f16_script;

	private float f16_size;

	private GameObject[] all_ling;

	private ling_script curr_ling_script;

	private float ling_size;

	private GameObject[] all_mig29;

	private mig29_script curr_mig29_script;

	private float mig29_size;

	private GameObject[] all_bronco;

	private bronco_script curr_bronco_script;

	private float bronco_size;

	private GameObject[] all_stealth;

	private stealth_script curr_stealth_script;

	private float stealth_size;

	private GameObject[] all_tank2;

	private tank2_script curr_tank2_script;

	private float tank2_size;

	private GameObject[] all_f111;

	private f111_script curr_f111_script;

	private float f111_size;

	private GameObject[] all_gunsite;

	private gunsite_script curr_gunsite_script;

	private float gunsite_size;

	private GameObject[] all_mig29_2;

	private mig29_2_script curr_mig29_2_script;

	private float mig29_2_size;

	private GameObject[] all_truck;

	private truck_script curr_truck_script;

	private float truck_size;

	private GameObject[] all_tank3;

	private tank3_script curr_tank3_script;

	private float tank3_size;

	private GameObject[] all_boss1;

	private boss1_script curr_boss1_script;

	private float boss1_size;

	private GameObject[] all_boss2;

	private boss2_script curr_boss2_script;

	private float boss2_size;

	private GameObject[] all_boss3;

	private boss3_script curr_boss3_script;

	private float boss3_size;

	private GameObject[] all_train1;

	private train1_script curr_train1_script;

	private float train1_size;

	private GameObject[] all_train2;

	private train2_script curr_train2_script;

	private float train2_size;

	private GameObject[] all_booth;

	private booth_script curr_booth_script;

	private float booth_size;

	private GameObject[] all_boss5_core;

	private boss5_core_script curr_boss5_core_script;

	private float boss5_core_size;

	private GameObject[] all_kosmo;

	private kosmo_script curr_kosmo_script;

	private float kosmo_size;

	private GameObject[] all_boss4;

	private boss4_script curr_boss4_script;

	private float boss4_size;

	private int verefy_rel;

	private int verefy_need;

	private float number;

	private float test_var;

	private int one_angle_ver;

	public bullet_opt_script()
	{
		speed = 10;
		tank1_size = 0.05f;
		f16_size = 0.05f;
		ling_size = 0.05f;
		mig29_size = 0.05f;
		bronco_size = 0.05f;
		stealth_size = 0.05f;
		tank2_size = 0.05f;
		f111_size = 0.05f;
		gunsite_size = 0.05f;
		mig29_2_size = 0.05f;
		truck_size = 0.05f;
		tank3_size = 0.07f;
		boss1_size = 0.05f;
		boss2_size = 0.08f;
		boss3_size = 0.08f;
		train1_size = 0.08f;
		train2_size = 0.08f;
		booth_size = 0.08f;
		boss5_core_size = 0.08f;
		kosmo_size = 0.08f;
		boss4_size = 0.08f;
		verefy_need = 2;
		number = 20f;
		test_var = 23;
	}

	public virtual void Start()
	{
		my_gg = GameObject.Find("gg");
		my_gg_script = my_gg.GetComponent("gg_script") as gg_script;
		my_camera = GameObject.Find("camera");
		all_tank1 = GameObject.FindGameObjectsWithTag("tank1");
		all_tank2 = GameObject.FindGameObjectsWithTag("tank2");
		all_f16 = GameObject.FindGameObjectsWithTag("f16");
		all_ling = GameObject.FindGameObjectsWithTag("ling");
		all_mig29 = GameObject.FindGameObjectsWithTag("mig29");
		all_bronco = GameObject.FindGameObjectsWithTag("bronco");
		all_stealth = GameObject.FindGameObjectsWithTag("stealth");
		all_f111 = GameObject.FindGameObjectsWithTag("f111");
		all_gunsite = GameObject.FindGameObjectsWithTag("gunsite");
		all_mig29_2 = GameObject.FindGameObjectsWithTag("mig29_2");
		all_truck = GameObject.FindGameObjectsWithTag("truck");
		all_tank3 = GameObject.FindGameObjectsWithTag("tank3");
		all_boss1 = GameObject.FindGameObjectsWithTag("boss1");
		all_boss2 = GameObject.FindGameObjectsWithTag("boss2");
		all_boss3 = GameObject.FindGameObjectsWithTag("boss3");
		all_train1 = GameObject.FindGameObjectsWithTag("train1");
		all_train2 = GameObject.FindGameObjectsWithTag("train2");
		all_booth = GameObject.FindGameObjectsWithTag("booth");
		all_boss5_core = GameObject.FindGameObjectsWithTag("boss5_core");
		all_kosmo = GameObject.FindGameObjectsWithTag("kosmo");
		all_boss4 = GameObject.FindGameObjectsWithTag("boss4");
	}

	public virtual void Update()
	{
		speed += 1f;
		if (one_angle_ver == 0)
		{
			one_angle_ver = 1;
			if (Mathf.Round(transform.eulerAngles.y) == 20f || Mathf.Round(transform.eulerAngles.y) == 340f || Mathf.Round(transform.eulerAngles.y) == 320f || Mathf.Round(transform.eulerAngles.y) == 40f)
			{
				verefy_need = 2;
				tank1_size = 0.06f;
				f16_size = 0.06f;
				ling_size = 0.06f;
				mig29_size = 0.06f;
				bronco_size = 0.06f;
				stealth_size = 0.06f;
				tank2_size = 0.06f;
				f111_size = 0.06f;
				gunsite_size = 0.06f;
				mig29_2_size = 0.06f;
				truck_size = 0.06f;
				tank3_size = 0.06f;
				boss1_size = 0.06f;
				boss2_size = 0.06f;
				boss3_size = 0.12f;
				train1_size = 0.12f;
				train2_size = 0.12f;
				booth_size = 0.12f;
				boss5_core_size = 0.12f;
				kosmo_size = 0.12f;
				boss4_size = 0.12f;
			}
		}
		transform.Translate(Vector3.forward * speed);
		if (transform.position.z > my_camera.transform.position.z + 500f)
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
		if (transform.position.x < my_camera.transform.position.x - 270f)
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
		if (transform.position.x > my_camera.transform.position.x + 270f)
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
		int num = 0;
		GameObject gameObject = null;
		verefy_rel++;
		if (verefy_rel <= verefy_need)
		{
			return;
		}
		verefy_rel = 0;
		pos_bullet = my_camera.camera.WorldToViewportPoint(transform.position);
		foreach (object item in all_tank1)
		{
			gameObject = (GameObject)((!(item is GameObject)) ? RuntimeServices.Coerce(item, typeof(GameObject)) : item);
			if (!(gameObject != null))
			{
				continue;
			}
			if (!(gameObject.transform.position.z >= my_camera.transform.position.z + 450f))
			{
				pos_enemy = my_camera.camera.WorldToViewportPoint(gameObject.transform.position);
				point_x = pos_enemy.x - pos_bullet.x;
				point_y = pos_enemy.y - pos_bullet.y;
				if (point_x > 0f - tank1_size && point_x < tank1_size && point_y > 0f - tank1_size && point_y < tank1_size)
				{
					curr_tank1_script = gameObject.GetComponent("tank1_script") as tank1_script;
					curr_tank1_script.hp -= 2;
					my_gg_script.money += 2;
					UnityEngine.Object.Destroy(base.gameObject);
				}
			}
		}
		foreach (object item2 in all_f16)
		{
			gameObject = (GameObject)((!(item2 is GameObject)) ? RuntimeServices.Coerce(item2, typeof(GameObject)) : item2);
			if (!(gameObject != null))
			{
				continue;
			}
			if (!(gameObject.transform.position.z >= my_camera.transform.position.z + 450f))
			{
				pos_enemy = my_camera.camera.WorldToViewportPoint(gameObject.transform.position);
				point_x = pos_enemy.x - pos_bullet.x;
				point_y = pos_enemy.y - pos_bullet.y;
				if (point_x > 0f - f16_size && point_x < f16_size && point_y > 0f - f16_size && point_y < f16_size)
				{
					curr_f16_script = gameObject.GetComponent("f16_script") as f16_script;
					curr_f16_script.hp -= 2;
					my_gg_script.money += 2;
					UnityEngine.Object.Destroy(base.gameObject);
				}
			}
		}
		foreach (object item3 in all_ling)
		{
			gameObject = (GameObject)((!(item3 is GameObject)) ? RuntimeServices.Coerce(item3, typeof(GameObject)) : item3);
			if (!(gameObject != null))
			{
				continue;
			}
			if (!(gameObject.transform.position.z >= my_camera.transform.position.z + 450f))
			{
				pos_enemy = my_camera.camera.WorldToViewportPoint(gameObject.transform.position);
				point_x = pos_enemy.x - pos_bullet.x;
				point_y = pos_enemy.y - pos_bullet.y;
				if (point_x > 0f - ling_size && point_x < ling_size && point_y > 0f - ling_size && point_y < ling_size)
				{
					curr_ling_script = gameObject.GetComponent("ling_script") as ling_script;
					curr_ling_script.hp -= 2;
					my_gg_script.money += 2;
					UnityEngine.Object.Destroy(base.gameObject);
				}
			}
		}
		foreach (object item4 in all_mig29)
		{
			gameObject = (GameObject)((!(item4 is GameObject)) ? RuntimeServices.Coerce(item4, typeof(GameObject)) : item4);
			if (!(gameObject != null))
			{
				continue;
			}
			if (!(gameObject.transform.position.z >= my_camera.transform.position.z + 450f))
			{
				pos_enemy = my_camera.camera.WorldToViewportPoint(gameObject.transform.position);
				point_x = pos_enemy.x - pos_bullet.x;
				point_y = pos_enemy.y - pos_bullet.y;
				if (point_x > 0f - mig29_size && point_x < mig29_size && point_y > 0f - mig29_size && point_y < mig29_size)
				{
					curr_mig29_script = gameObject.GetComponent("mig29_script") as mig29_script;
					curr_mig29_script.hp -= 2;
					my_gg_script.money += 2;
					UnityEngine.Object.Destroy(base.gameObject);
				}
			}
		}
		foreach (object item5 in all_bronco)
		{
			gameObject = (GameObject)((!(item5 is GameObject)) ? RuntimeServices.Coerce(item5, typeof(GameObject)) : item5);
			if (!(gameObject != null))
			{
				continue;
			}
			if (!(gameObject.transform.position.z >= my_camera.transform.position.z + 450f))
			{
				pos_enemy = my_camera.camera.WorldToViewportPoint(gameObject.transform.position);
				point_x = pos_enemy.x - pos_bullet.x;
				point_y = pos_enemy.y - pos_bullet.y;
				if (point_x > 0f - bronco_size && point_x < bronco_size && point_y > 0f - bronco_size && point_y < bronco_size)
				{
					curr_bronco_script = gameObject.GetComponent("bronco_script") as bronco_script;
					curr_bronco_script.hp -= 2;
					my_gg_script.money += 2;
					UnityEngine.Object.Destroy(base.gameObject);
				}
			}
		}
		foreach (object item6 in all_stealth)
		{
			gameObject = (GameObject)((!(item6 is GameObject)) ? RuntimeServices.Coerce(item6, typeof(GameObject)) : item6);
			if (!(gameObject != null))
			{
				continue;
			}
			if (!(gameObject.transform.position.z >= my_camera.transform.position.z + 450f))
			{
				pos_enemy = my_camera.camera.WorldToViewportPoint(gameObject.transform.position);
				point_x = pos_enemy.x - pos_bullet.x;
				point_y = pos_enemy.y - pos_bullet.y;
				if (point_x > 0f - stealth_size && point_x < stealth_size && point_y > 0f - stealth_size && point_y < stealth_size)
				{
					curr_stealth_script = gameObject.GetComponent("stealth_script") as stealth_script;
					curr_stealth_script.hp -= 2;
					my_gg_script.money += 2;
					UnityEngine.Object.Destroy(base.gameObject);
				}
			}
		}
		foreach (object item7 in all_tank2)
		{
			gameObject = (GameObject)((!(item7 is GameObject)) ? RuntimeServices.Coerce(item7, typeof(GameObject)) : item7);
			if (!(gameObject != null))
			{
				continue;
			}
			if (!(gameObject.transform.position.z >= my_camera.transform.position.z + 450f))
			{
				pos_enemy = my_camera.camera.WorldToViewportPoint(gameObject.transform.position);
				point_x = pos_enemy.x - pos_bullet.x;
				point_y = pos_enemy.y - pos_bullet.y;
				if (point_x > 0f - tank2_size && point_x < tank2_size && point_y > 0f - tank2_size && point_y < tank2_size)
				{
					curr_tank2_script = gameObject.GetComponent("tank2_script") as tank2_script;
					curr_tank2_script.hp -= 2;
					my_gg_script.money += 2;
					UnityEngine.Object.Destroy(base.gameObject);
				}
			}
		}
		foreach (object item8 in all_f111)
		{
			gameObject = (GameObject)((!(item8 is GameObject)) ? RuntimeServices.Coerce(item8, typeof(GameObject)) : item8);
			if (!(gameObject != null))
			{
				continue;
			}
			if (!(gameObject.transform.position.z >= my_camera.transform.position.z + 450f))
			{
				pos_enemy = my_camera.camera.WorldToViewportPoint(gameObject.transform.position);
				point_x = pos_enemy.x - pos_bullet.x;
				point_y = pos_enemy.y - pos_bullet.y;
				if (point_x > 0f - f111_size && point_x < f111_size && point_y > 0f - f111_size && point_y < f111_size)
				{
					curr_f111_script = gameObject.GetComponent("f111_script") as f111_script;
					curr_f111_script.hp -= 2;
					my_gg_script.money += 2;
					UnityEngine.Object.Destroy(base.gameObject);
				}
			}
		}
		foreach (object item9 in all_gunsite)
		{
			gameObject = (GameObject)((!(item9 is GameObject)) ? RuntimeServices.Coerce(item9, typeof(GameObject)) : item9);
			if (!(gameObject != null))
			{
				continue;
			}
			if (!(gameObject.transform.position.z >= my_camera.transform.position.z + 450f))
			{
				pos_enemy = my_camera.camera.WorldToViewportPoint(gameObject.transform.position);
				point_x = pos_enemy.x - pos_bullet.x;
				point_y = pos_enemy.y - pos_bullet.y;
				if (point_x > 0f - gunsite_size && point_x < gunsite_size && point_y > 0f - gunsite_size && point_y < gunsite_size)
				{
					curr_gunsite_script = gameObject.GetComponent("gunsite_script") as gunsite_script;
					curr_gunsite_script.hp -= 2;
					my_gg_script.money += 2;
					UnityEngine.Object.Destroy(base.gameObject);
				}
			}
		}
		foreach (object item10 in all_mig29_2)
		{
			gameObject = (GameObject)((!(item10 is GameObject)) ? RuntimeServices.Coerce(item10, typeof(GameObject)) : item10);
			if (!(gameObject != null))
			{
				continue;
			}
			if (!(gameObject.transform.position.z >= my_camera.transform.position.z + 450f))
			{
				pos_enemy = my_camera.camera.WorldToViewportPoint(gameObject.transform.position);
				point_x = pos_enemy.x - pos_bullet.x;
				point_y = pos_enemy.y - pos_bullet.y;
				if (point_x > 0f - mig29_2_size && point_x < mig29_2_size && point_y > 0f - mig29_2_size && point_y < mig29_2_size)
				{
					curr_mig29_2_script = gameObject.GetComponent("mig29_2_script") as mig29_2_script;
					curr_mig29_2_script.hp -= 2;
					my_gg_script.money += 2;
					UnityEngine.Object.Destroy(base.gameObject);
				}
			}
		}
		foreach (object item11 in all_truck)
		{
			gameObject = (GameObject)((!(item11 is GameObject)) ? RuntimeServices.Coerce(item11, typeof(GameObject)) : item11);
			if (!(gameObject != null))
			{
				continue;
			}
			if (!(gameObject.transform.position.z >= my_camera.transform.position.z + 450f))
			{
				pos_enemy = my_camera.camera.WorldToViewportPoint(gameObject.transform.position);
				point_x = pos_enemy.x - pos_bullet.x;
				point_y = pos_enemy.y - pos_bullet.y;
				if (point_x > 0f - truck_size && point_x < truck_size && point_y > 0f - truck_size && point_y < truck_size)
				{
					curr_truck_script = gameObject.GetComponent("truck_script") as truck_script;
					curr_truck_script.hp -= 2;
					my_gg_script.money += 2;
					UnityEngine.Object.Destroy(base.gameObject);
				}
			}
		}
		foreach (object item12 in all_tank3)
		{
			gameObject = (GameObject)((!(item12 is GameObject)) ? RuntimeServices.Coerce(item12, typeof(GameObject)) : item12);
			if (!(gameObject != null))
			{
				continue;
			}
			if (!(gameObject.transform.position.z >= my_camera.transform.position.z + 450f))
			{
				pos_enemy = my_camera.camera.WorldToViewportPoint(gameObject.transform.position);
				point_x = pos_enemy.x - pos_bullet.x;
				point_y = pos_enemy.y - pos_bullet.y;
				if (point_x > 0f - tank3_size && point_x < tank3_size && point_y > 0f - tank3_size && point_y < tank3_size)
				{
					curr_tank3_script = gameObject.GetComponent("tank3_script") as tank3_script;
					curr_tank3_script.hp -= 2;
					my_gg_script.money += 2;
					UnityEngine.Object.Destroy(base.gameObject);
				}
			}
		}
		foreach (object item13 in all_boss1)
		{
			gameObject = (GameObject)((!(item13 is GameObject)) ? RuntimeServices.Coerce(item13, typeof(GameObject)) : item13);
			if (!(gameObject != null))
			{
				continue;
			}
			if (!(gameObject.transform.position.z >= my_camera.transform.position.z + 450f))
			{
				pos_enemy = my_camera.camera.WorldToViewportPoint(gameObject.transform.position);
				point_x = pos_enemy.x - pos_bullet.x;
				point_y = pos_enemy.y - pos_bullet.y;
				if (point_x > 0f - boss1_size && point_x < boss1_size && point_y > 0f - boss1_size && point_y < boss1_size)
				{
					curr_boss1_script = gameObject.GetComponent("boss1_script") as boss1_script;
					curr_boss1_script.hp -= 2;
					my_gg_script.money += 2;
					UnityEngine.Object.Destroy(base.gameObject);
				}
			}
		}
		foreach (object item14 in all_boss2)
		{
			gameObject = (GameObject)((!(item14 is GameObject)) ? RuntimeServices.Coerce(item14, typeof(GameObject)) : item14);
			if (!(gameObject != null) || gameObject.transform.position.z >= my_camera.transform.position.z + 450f || !(gameObject.transform.position.z > my_camera.transform.position.z))
			{
				continue;
			}
			pos_enemy = my_camera.camera.WorldToViewportPoint(gameObject.transform.position);
			point_x = pos_enemy.x - pos_bullet.x;
			point_y = pos_enemy.y - pos_bullet.y;
			if (pos_enemy.y > 0f && pos_enemy.y < 1f && point_x > 0f - boss2_size && point_x < boss2_size && point_y > 0f - boss2_size && point_y < boss2_size)
			{
				curr_boss2_script = gameObject.GetComponent("boss2_script") as boss2_script;
				curr_boss2_script.hp -= 2;
				my_gg_script.money += 2;
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
		foreach (object item15 in all_boss3)
		{
			gameObject = (GameObject)((!(item15 is GameObject)) ? RuntimeServices.Coerce(item15, typeof(GameObject)) : item15);
			if (!(gameObject != null) || gameObject.transform.position.z >= my_camera.transform.position.z + 450f || !(gameObject.transform.position.z > my_camera.transform.position.z))
			{
				continue;
			}
			pos_enemy = my_camera.camera.WorldToViewportPoint(gameObject.transform.position);
			point_x = pos_enemy.x - pos_bullet.x;
			point_y = pos_enemy.y - pos_bullet.y;
			if (pos_enemy.y > 0f && pos_enemy.y < 1f && point_x > 0f - boss3_size && point_x < boss3_size && point_y > 0f - boss3_size && point_y < boss3_size)
			{
				curr_boss3_script = gameObject.GetComponent("boss3_script") as boss3_script;
				curr_boss3_script.hp -= 2;
				my_gg_script.money += 2;
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
		foreach (object item16 in all_train1)
		{
			gameObject = (GameObject)((!(item16 is GameObject)) ? RuntimeServices.Coerce(item16, typeof(GameObject)) : item16);
			if (!(gameObject != null) || gameObject.transform.position.z >= my_camera.transform.position.z + 450f || !(gameObject.transform.position.z > my_camera.transform.position.z))
			{
				continue;
			}
			pos_enemy = my_camera.camera.WorldToViewportPoint(gameObject.transform.position);
			point_x = pos_enemy.x - pos_bullet.x;
			point_y = pos_enemy.y - pos_bullet.y;
			if (pos_enemy.y > 0f && pos_enemy.y < 1f && point_x > 0f - train1_size && point_x < train1_size && point_y > 0f - train1_size / 1.3f && point_y < train1_size / 1.3f)
			{
				curr_train1_script = gameObject.GetComponent("train1_script") as train1_script;
				curr_train1_script.hp -= 2;
				my_gg_script.money += 2;
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
		foreach (object item17 in all_train2)
		{
			gameObject = (GameObject)((!(item17 is GameObject)) ? RuntimeServices.Coerce(item17, typeof(GameObject)) : item17);
			if (!(gameObject != null) || gameObject.transform.position.z >= my_camera.transform.position.z + 450f || !(gameObject.transform.position.z > my_camera.transform.position.z))
			{
				continue;
			}
			pos_enemy = my_camera.camera.WorldToViewportPoint(gameObject.transform.position);
			point_x = pos_enemy.x - pos_bullet.x;
			point_y = pos_enemy.y - pos_bullet.y;
			if (pos_enemy.y > 0f && pos_enemy.y < 1f && point_x > 0f - train2_size && point_x < train2_size && point_y > 0f - train2_size / 1.3f && point_y < train2_size / 1.3f)
			{
				curr_train2_script = gameObject.GetComponent("train2_script") as train2_script;
				curr_train2_script.hp -= 2;
				my_gg_script.money += 2;
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
		foreach (object item18 in all_booth)
		{
			gameObject = (GameObject)((!(item18 is GameObject)) ? RuntimeServices.Coerce(item18, typeof(GameObject)) : item18);
			if (!(gameObject != null) || gameObject.transform.position.z >= my_camera.transform.position.z + 450f || !(gameObject.transform.position.z > my_camera.transform.position.z))
			{
				continue;
			}
			pos_enemy = my_camera.camera.WorldToViewportPoint(gameObject.transform.position);
			point_x = pos_enemy.x - pos_bullet.x;
			point_y = pos_enemy.y - pos_bullet.y;
			if (pos_enemy.y > 0f && pos_enemy.y < 1f && point_x > 0f - booth_size && point_x < booth_size && point_y > 0f - booth_size && point_y < booth_size)
			{
				curr_booth_script = gameObject.GetComponent("booth_script") as booth_script;
				curr_booth_script.hp -= 2;
				my_gg_script.money += 2;
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
		foreach (object item19 in all_boss5_core)
		{
			gameObject = (GameObject)((!(item19 is GameObject)) ? RuntimeServices.Coerce(item19, typeof(GameObject)) : item19);
			if (!(gameObject != null) || gameObject.transform.position.z >= my_camera.transform.position.z + 450f || !(gameObject.transform.position.z > my_camera.transform.position.z))
			{
				continue;
			}
			pos_enemy = my_camera.camera.WorldToViewportPoint(gameObject.transform.position);
			point_x = pos_enemy.x - pos_bullet.x;
			point_y = pos_enemy.y - pos_bullet.y;
			if (pos_enemy.y > 0f && pos_enemy.y < 1f && point_x > 0f - boss5_core_size && point_x < boss5_core_size && point_y > 0f - boss5_core_size && point_y < boss5_core_size)
			{
				curr_boss5_core_script = gameObject.GetComponent("boss5_core_script") as boss5_core_script;
				curr_boss5_core_script.hp -= 2;
				my_gg_script.money += 2;
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
		foreach (object item20 in all_kosmo)
		{
			gameObject = (GameObject)((!(item20 is GameObject)) ? RuntimeServices.Coerce(item20, typeof(GameObject)) : item20);
			if (!(gameObject != null) || gameObject.transform.position.z >= my_camera.transform.position.z + 450f || !(gameObject.transform.position.z > my_camera.transform.position.z))
			{
				continue;
			}
			pos_enemy = my_camera.camera.WorldToViewportPoint(gameObject.transform.position);
			point_x = pos_enemy.x - pos_bullet.x;
			point_y = pos_enemy.y - pos_bullet.y;
			if (pos_enemy.y > 0f && pos_enemy.y < 1f && point_x > 0f - kosmo_size && point_x < kosmo_size && point_y > 0f - kosmo_size && point_y < kosmo_size)
			{
				curr_kosmo_script = gameObject.GetComponent("kosmo_script") as kosmo_script;
				curr_kosmo_script.hp -= 2;
				my_gg_script.money += 2;
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
		foreach (object item21 in all_boss4)
		{
			gameObject = (GameObject)((!(item21 is GameObject)) ? RuntimeServices.Coerce(item21, typeof(GameObject)) : item21);
			if (!(gameObject != null) || gameObject.transform.position.z >= my_camera.transform.position.z + 600f || !(gameObject.transform.position.z > my_camera.transform.position.z))
			{
				continue;
			}
			pos_enemy = my_camera.camera.WorldToViewportPoint(gameObject.transform.position);
			point_x = pos_enemy.x - pos_bullet.x;
			point_y = pos_enemy.y - pos_bullet.y;
			curr_boss4_script = gameObject.GetComponent("boss4_script") as boss4_script;
			num = ((curr_boss4_script.mode != 1 || curr_boss4_script.mode1_z != 2) ? 1 : 3);
			if (pos_enemy.y > 0f && pos_enemy.y < 1.5f && point_x > 0f - boss4_size && point_x < boss4_size && point_y > 0f - boss4_size * num && point_y < boss4_size * num)
			{
				curr_boss4_script.hp -= 2;
				my_gg_script.money += 2;
				UnityEngine.Object.Destroy(base.gameObject);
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

	public virtual void Main()
	{
	}
}
