/*
 * Steers a homing rocket toward a randomly chosen enemy and takes 5 hp off any enemy it overlaps
 * on screen. Start caches the "camera" and "gg" objects and one array per enemy tag. It then fills
 * the shared all_enemy buffer with enemies inside the camera's z window and picks one of them at
 * random. Each Update turns the rocket toward that target, or toward a point 500 units ahead of gg
 * while re-picking every frame until a pick succeeds. It then moves the rocket, ends it on range
 * or age, and tests every cached enemy for a hit in viewport space. pause and play only switch
 * enabled off and on, which stops and resumes Update.
 */
using UnityEngine;
using System;
using Boo.Lang;



/// <summary>
/// Every fired rocket carries its own instance, so target, age counter and hit offsets are kept per
/// rocket and never shared between rockets.
/// </summary>
[System.Serializable]
public class rocket_script : MonoBehaviour
{
	/// <summary>
	/// Distance moved along local -Z on each Update call. It is not scaled by Time.deltaTime, so
	/// distance covered per second follows the frame rate.
	/// </summary>
	private float speed = 3;
	/// <summary>
	/// The rocket's viewport position, where x and y run from 0 to 1 across the screen. Update
	/// recomputes it after moving, so every hit test that frame compares against the moved
	/// position.
	/// </summary>
	private Vector3 pos_bullet;
	/// <summary>
	/// Found by name in Start; only its x position is read, as the aim point while no target
	/// exists.
	/// </summary>
	private GameObject my_gg;
	/// <summary>
	/// Its z position anchors every window test (up to camera z + 450 for candidates, camera z +
	/// 500 for range), and its camera component projects world positions to viewport.
	/// </summary>
	private GameObject my_camera;
	/// <summary>
	/// Horizontal viewport offset, enemy minus rocket, written by every hit test in turn; after
	/// Update it holds the offset of the last enemy that passed the z checks.
	/// </summary>
	public float point_x;
	/// <summary>
	/// Vertical counterpart of point_x, overwritten by each hit test in the same way.
	/// </summary>
	public float point_y;
	/// <summary>
	/// Viewport position of the enemy currently under test; the boss2-to-boss4 tests also read its
	/// y directly to require the enemy to be vertically on screen.
	/// </summary>
	private Vector3 pos_enemy;
	/// <summary>
	/// Each all_* array is filled once in Start by tag, so objects spawned later never become
	/// candidates or hit-test subjects. Destroyed entries compare equal to null through Unity's
	/// overloaded ==, which is why every loop checks for null first.
	/// </summary>
	private GameObject[] all_tank1;
	/// <summary>
	/// Each curr_* field holds the component fetched on a hit and is used only to subtract hp right
	/// away.
	/// </summary>
	private tank1_script curr_tank1_script;
	/// <summary>
	/// Each *_size is a hit-box half-extent in viewport units. tank1 alone halves it vertically,
	/// giving a box 0.1 wide and 0.05 tall in screen fractions.
	/// </summary>
	private float tank1_size = 0.05f;
	private GameObject[] all_f16;
	private f16_script curr_f16_script;
	/// <summary>
	/// 0.08 half-extent in both axes, so an f16 is hit when the rocket is within 8% of the screen
	/// width and height of it; ling, mig29, bronco and stealth share this value.
	/// </summary>
	private float f16_size = 0.08f;
	private GameObject[] all_ling;
	private ling_script curr_ling_script;
	private float ling_size = 0.08f;
	private GameObject[] all_mig29;
	private mig29_script curr_mig29_script;
	private float mig29_size = 0.08f;
	private GameObject[] all_bronco;
	private bronco_script curr_bronco_script;
	private float bronco_size = 0.08f;
	private GameObject[] all_stealth;
	private stealth_script curr_stealth_script;
	private float stealth_size = 0.08f;
	private GameObject[] all_tank2;
	private tank2_script curr_tank2_script;
	/// <summary>
	/// 0.05 half-extent used as a square box; f111, gunsite, mig29_2, truck, tank3 and boss1 use
	/// the same value.
	/// </summary>
	private float tank2_size = 0.05f;
	private GameObject[] all_f111;
	private f111_script curr_f111_script;
	private float f111_size = 0.05f;
	private GameObject[] all_gunsite;
	private gunsite_script curr_gunsite_script;
	private float gunsite_size = 0.05f;
	private GameObject[] all_mig29_2;
	private mig29_2_script curr_mig29_2_script;
	private float mig29_2_size = 0.05f;
	private GameObject[] all_truck;
	private truck_script curr_truck_script;
	private float truck_size = 0.05f;
	private GameObject[] all_tank3;
	private tank3_script curr_tank3_script;
	private float tank3_size = 0.05f;
	private GameObject[] all_boss1;
	private boss1_script curr_boss1_script;
	private float boss1_size = 0.05f;
	private GameObject[] all_boss2;
	private boss2_script curr_boss2_script;
	/// <summary>
	/// 0.1 half-extent; boss2 also belongs to the group whose hit test needs z ahead of the camera
	/// and viewport y strictly between 0 and 1.
	/// </summary>
	private float boss2_size = 0.1f;
	private GameObject cur_enemy;
	private GameObject[] all_boss3;
	private boss3_script curr_boss3_script;
	/// <summary>
	/// 0.12 half-extent, the largest box; train1, train2, booth, boss5_core, kosmo and boss4 use
	/// the same value and the same stricter tests as boss2.
	/// </summary>
	private float boss3_size = 0.12f;
	private GameObject[] all_train1;
	private train1_script curr_train1_script;
	private float train1_size = 0.12f;
	private GameObject[] all_train2;
	private train2_script curr_train2_script;
	private float train2_size = 0.12f;
	private GameObject[] all_booth;
	private booth_script curr_booth_script;
	private float booth_size = 0.12f;
	private GameObject[] all_boss5_core;
	private boss5_core_script curr_boss5_core_script;
	private float boss5_core_size = 0.12f;
	private GameObject[] all_kosmo;
	private kosmo_script curr_kosmo_script;
	private float kosmo_size = 0.12f;
	private GameObject[] all_boss4;
	private boss4_script curr_boss4_script;
	private float boss4_size = 0.12f;
	/// <summary>
	/// Fixed buffer of 100 candidate slots. It is never cleared, so slots at or past enemy_count
	/// may hold stale references from an earlier fill; only indices below enemy_count are read.
	/// </summary>
	private GameObject[] all_enemy = new GameObject[100];
	/// <summary>
	/// Count of valid entries in all_enemy and the index of the next free slot. Start relies on its
	/// default of 0, and Update's rebuild sets it back to 0 first.
	/// </summary>
	private int enemy_count;
	/// <summary>
	/// The chosen target, null until a pick succeeds. Once the object is destroyed it compares
	/// equal to null, which sends Update back into the rebuild-and-pick branch.
	/// </summary>
	private GameObject target_enemy;
	/// <summary>
	/// Loop counter kept as a field and reused by the selection loops in both Start and Update.
	/// </summary>
	private int i;
	/// <summary>
	/// Counts Update calls while enabled; once it passes 200 (on the 201st call) the rocket is
	/// destroyed and an exp is spawned.
	/// </summary>
	private int step;
	/// <summary>
	/// Prefab instantiated at the rocket's position and rotation whenever the rocket ends, whether
	/// by range, age or a hit.
	/// </summary>
	public GameObject exp;
	
	
	/// <summary>
	/// 游戏开始先生成自动攻击目标
	/// </summary>
	public void Start()
	{
		// Both lookups must find their objects before any rocket starts, since both references are
		// dereferenced later without checks.
		my_gg = GameObject.Find("gg");
		my_camera = GameObject.Find("camera");
		// FindGameObjectsWithTag returns only active objects and throws if a tag is not defined in
		// the project, so every tag queried here must exist even when no such enemy is in the
		// scene.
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
		// Update recomputes this before its hit tests, so this value only reflects the spawn
		// position.
		pos_bullet = my_camera.camera.WorldToViewportPoint(transform.position);
		// First group (tank1 through boss1, 13 categories) only needs z below camera z + 450, with
		// no lower bound, so enemies level with or behind the camera also count as candidates.
		GameObject[] all_tank1_ = all_tank1;
		int tank1_index = 0;
		int tank1_len = all_tank1_.Length;
		// Each accepted object is written to all_enemy[enemy_count] and the count advanced, so the
		// block order here sets the order of candidates in the buffer.
		while (tank1_index < tank1_len)
		{
			if (all_tank1_[tank1_index] != null)
			{
				// Example: with the camera at z 100, a tank1 at z 549 is kept and one at z 550 is
				// skipped.
				if (!(all_tank1_[tank1_index].transform.position.z >= my_camera.transform.position.z + 450))
				{
					all_enemy[enemy_count] = all_tank1_[tank1_index];
					enemy_count++;
				}
			}
			tank1_index++;
		}
		GameObject[] all_f16_ = all_f16;
		int f16_index = 0;
		int f16_len = all_f16_.Length;
		// Same upper-bound-only rule as tank1, appended after all tank1 candidates.
		while (f16_index < f16_len)
		{
			if (all_f16_[f16_index] != null)
			{
				if (!(all_f16_[f16_index].transform.position.z >= my_camera.transform.position.z + 450))
				{
					all_enemy[enemy_count] = all_f16_[f16_index];
					enemy_count++;
				}
			}
			f16_index++;
		}
		GameObject[] all_ling_ = all_ling;
		int ling_index = 0;
		int ling_len = all_ling_.Length;
		// ling candidates follow the f16 ones in the buffer, filtered by the same z limit.
		while (ling_index < ling_len)
		{
			if (all_ling_[ling_index] != null)
			{
				if (!(all_ling_[ling_index].transform.position.z >= my_camera.transform.position.z + 450))
				{
					all_enemy[enemy_count] = all_ling_[ling_index];
					enemy_count++;
				}
			}
			ling_index++;
		}
		GameObject[] all_mig29_ = all_mig29;
		int mig29_index = 0;
		int mig29_len = all_mig29_.Length;
		// mig29, then bronco, stealth and the remaining first-group tags each apply the identical
		// filter.
		while (mig29_index < mig29_len)
		{
			if (all_mig29_[mig29_index] != null)
			{
				if (!(all_mig29_[mig29_index].transform.position.z >= my_camera.transform.position.z + 450))
				{
					all_enemy[enemy_count] = all_mig29_[mig29_index];
					enemy_count++;
				}
			}
			mig29_index++;
		}
		GameObject[] all_bronco_ = all_bronco;
		int bronco_index = 0;
		int bronco_len = all_bronco_.Length;
		while (bronco_index < bronco_len)
		{
			if (all_bronco_[bronco_index] != null)
			{
				if (!(all_bronco_[bronco_index].transform.position.z >= my_camera.transform.position.z + 450))
				{
					all_enemy[enemy_count] = all_bronco_[bronco_index];
					enemy_count++;
				}
			}
			bronco_index++;
		}
		GameObject[] all_stealth_ = all_stealth;
		int stealth_index = 0;
		int stealth_len = all_stealth_.Length;
		while (stealth_index < stealth_len)
		{
			if (all_stealth_[stealth_index] != null)
			{
				if (!(all_stealth_[stealth_index].transform.position.z >= my_camera.transform.position.z + 450))
				{
					all_enemy[enemy_count] = all_stealth_[stealth_index];
					enemy_count++;
				}
			}
			stealth_index++;
		}
		// tank2 uses the same upper bound; its index in the buffer depends on how many earlier
		// candidates were accepted.
		GameObject[] all_tank2_ = all_tank2;
		int tank2_index = 0;
		int tank2_len = all_tank2_.Length;
		while (tank2_index < tank2_len)
		{
			if (all_tank2_[tank2_index] != null)
			{
				if (!(all_tank2_[tank2_index].transform.position.z >= my_camera.transform.position.z + 450))
				{
					all_enemy[enemy_count] = all_tank2_[tank2_index];
					enemy_count++;
				}
			}
			tank2_index++;
		}
		GameObject[] all_f111_ = all_f111;
		int f111_index = 0;
		int f111_len = all_f111_.Length;
		while (f111_index < f111_len)
		{
			if (all_f111_[f111_index] != null)
			{
				if (!(all_f111_[f111_index].transform.position.z >= my_camera.transform.position.z + 450))
				{
					all_enemy[enemy_count] = all_f111_[f111_index];
					enemy_count++;
				}
			}
			f111_index++;
		}
		GameObject[] all_gunsite_ = all_gunsite;
		int gunsite_index = 0;
		int gunsite_len = all_gunsite_.Length;
		// gunsite candidates, same filter as above.
		while (gunsite_index < gunsite_len)
		{
			if (all_gunsite_[gunsite_index] != null)
			{
				if (!(all_gunsite_[gunsite_index].transform.position.z >= my_camera.transform.position.z + 450))
				{
					all_enemy[enemy_count] = all_gunsite_[gunsite_index];
					enemy_count++;
				}
			}
			gunsite_index++;
		}
		GameObject[] all_mig29_2_ = all_mig29_2;
		int mig29_2_index = 0;
		int mig29_2_len = all_mig29_2_.Length;
		while (mig29_2_index < mig29_2_len)
		{
			if (all_mig29_2_[mig29_2_index] != null)
			{
				if (!(all_mig29_2_[mig29_2_index].transform.position.z >= my_camera.transform.position.z + 450))
				{
					all_enemy[enemy_count] = all_mig29_2_[mig29_2_index];
					enemy_count++;
				}
			}
			mig29_2_index++;
		}
		GameObject[] all_truck_ = all_truck;
		int truck_index = 0;
		int truck_len = all_truck_.Length;
		// truck candidates, same filter as above.
		while (truck_index < truck_len)
		{
			if (all_truck_[truck_index] != null)
			{
				if (!(all_truck_[truck_index].transform.position.z >= my_camera.transform.position.z + 450))
				{
					all_enemy[enemy_count] = all_truck_[truck_index];
					enemy_count++;
				}
			}
			truck_index++;
		}
		GameObject[] all_tank3_ = all_tank3;
		int tank3_index = 0;
		int tank3_len = all_tank3_.Length;
		while (tank3_index < tank3_len)
		{
			if (all_tank3_[tank3_index] != null)
			{
				if (!(all_tank3_[tank3_index].transform.position.z >= my_camera.transform.position.z + 450))
				{
					all_enemy[enemy_count] = all_tank3_[tank3_index];
					enemy_count++;
				}
			}
			tank3_index++;
		}
		GameObject[] all_boss1_ = all_boss1;
		int boss1_index = 0;
		int boss1_len = all_boss1_.Length;
		// boss1 is the last category without a lower z bound.
		while (boss1_index < boss1_len)
		{
			if (all_boss1_[boss1_index] != null)
			{
				if (!(all_boss1_[boss1_index].transform.position.z >= my_camera.transform.position.z + 450))
				{
					all_enemy[enemy_count] = all_boss1_[boss1_index];
					enemy_count++;
				}
			}
			boss1_index++;
		}
		// From boss2 onward (8 categories) z must lie strictly inside (camera z, camera z + 450).
		// With the camera at z 100, a boss2 at z 100 is skipped, while z 100.1 and z 549.9 are
		// kept.
		GameObject[] all_boss2_ = all_boss2;
		int boss2_index = 0;
		int boss2_len = all_boss2_.Length;
		while (boss2_index < boss2_len)
		{
			if (all_boss2_[boss2_index] != null)
			{
				if (!(all_boss2_[boss2_index].transform.position.z >= my_camera.transform.position.z + 450))
				{
					// This lower bound is what separates the second group; it drops anything level
					// with or behind the camera.
					if (!(all_boss2_[boss2_index].transform.position.z <= my_camera.transform.position.z))
					{
						all_enemy[enemy_count] = all_boss2_[boss2_index];
						enemy_count++;
					}
				}
			}
			boss2_index++;
		}
		GameObject[] all_boss3_ = all_boss3;
		int boss3_index = 0;
		int boss3_len = all_boss3_.Length;
		while (boss3_index < boss3_len)
		{
			if (all_boss3_[boss3_index] != null)
			{
				if (!(all_boss3_[boss3_index].transform.position.z >= my_camera.transform.position.z + 450))
				{
					if (!(all_boss3_[boss3_index].transform.position.z <= my_camera.transform.position.z))
					{
						all_enemy[enemy_count] = all_boss3_[boss3_index];
						enemy_count++;
					}
				}
			}
			boss3_index++;
		}
		GameObject[] all_train1_ = all_train1;
		int train1_index = 0;
		int train1_len = all_train1_.Length;
		// train1 candidates use the same two-sided window as the bosses.
		while (train1_index < train1_len)
		{
			if (all_train1_[train1_index] != null)
			{
				if (!(all_train1_[train1_index].transform.position.z >= my_camera.transform.position.z + 450))
				{
					if (!(all_train1_[train1_index].transform.position.z <= my_camera.transform.position.z))
					{
						all_enemy[enemy_count] = all_train1_[train1_index];
						enemy_count++;
					}
				}
			}
			train1_index++;
		}
		GameObject[] all_train2_ = all_train2;
		int train2_index = 0;
		int train2_len = all_train2_.Length;
		while (train2_index < train2_len)
		{
			if (all_train2_[train2_index] != null)
			{
				if (!(all_train2_[train2_index].transform.position.z >= my_camera.transform.position.z + 450))
				{
					if (!(all_train2_[train2_index].transform.position.z <= my_camera.transform.position.z))
					{
						all_enemy[enemy_count] = all_train2_[train2_index];
						enemy_count++;
					}
				}
			}
			train2_index++;
		}
		GameObject[] all_booth_ = all_booth;
		int booth_index = 0;
		int booth_len = all_booth_.Length;
		// booth candidates, two-sided window.
		while (booth_index < booth_len)
		{
			if (all_booth_[booth_index] != null)
			{
				if (!(all_booth_[booth_index].transform.position.z >= my_camera.transform.position.z + 450))
				{
					if (!(all_booth_[booth_index].transform.position.z <= my_camera.transform.position.z))
					{
						all_enemy[enemy_count] = all_booth_[booth_index];
						enemy_count++;
					}
				}
			}
			booth_index++;
		}
		GameObject[] all_boss5_core_ = all_boss5_core;
		int boss5_core_index = 0;
		int boss5_core_len = all_boss5_core_.Length;
		while (boss5_core_index < boss5_core_len)
		{
			if (all_boss5_core_[boss5_core_index] != null)
			{
				if (!(all_boss5_core_[boss5_core_index].transform.position.z >= my_camera.transform.position.z + 450))
				{
					if (!(all_boss5_core_[boss5_core_index].transform.position.z <= my_camera.transform.position.z))
					{
						all_enemy[enemy_count] = all_boss5_core_[boss5_core_index];
						enemy_count++;
					}
				}
			}
			boss5_core_index++;
		}
		GameObject[] all_kosmo_ = all_kosmo;
		int kosmo_index = 0;
		int kosmo_len = all_kosmo_.Length;
		// kosmo candidates, two-sided window.
		while (kosmo_index < kosmo_len)
		{
			if (all_kosmo_[kosmo_index] != null)
			{
				if (!(all_kosmo_[kosmo_index].transform.position.z >= my_camera.transform.position.z + 450))
				{
					if (!(all_kosmo_[kosmo_index].transform.position.z <= my_camera.transform.position.z))
					{
						all_enemy[enemy_count] = all_kosmo_[kosmo_index];
						enemy_count++;
					}
				}
			}
			kosmo_index++;
		}
		GameObject[] all_boss4_ = all_boss4;
		int boss4_index = 0;
		int boss4_len = all_boss4_.Length;
		// boss4 is the last category appended, so it occupies the highest filled indices.
		while (boss4_index < boss4_len)
		{
			if (all_boss4_[boss4_index] != null)
			{
				if (!(all_boss4_[boss4_index].transform.position.z >= my_camera.transform.position.z + 450))
				{
					if (!(all_boss4_[boss4_index].transform.position.z <= my_camera.transform.position.z))
					{
						all_enemy[enemy_count] = all_boss4_[boss4_index];
						enemy_count++;
					}
				}
			}
			boss4_index++;
		}
		// Random.value lies in [0, 1], so this yields an index from -1 to enemy_count - 1.
		// Example: 4 candidates and value 0.6 give ceil(2.4) - 1 = 2. A value of exactly 0, or no
		// candidates at all, gives -1, and target_enemy stays null.
		float target_index = Mathf.Ceil(UnityEngine.Random.value * enemy_count) - 1;
		i = 0;
		// Scans the filled part of the buffer for the single index equal to target_index; the
		// float compares exactly against each integer i because ceil returns a whole number.
		while (i < enemy_count)
		{
			if (i == target_index)
			{
				target_enemy = all_enemy[i];
			}
			i++;
		}
	}
	
	/// <summary>
	/// 调整每一帧的旋转角度指向自动攻击目标
	/// </summary>
	public void Update()
	{
		// Live target: rotate 30% of the remaining angle each frame toward LookRotation(position
		// minus target). That rotation points local +Z away from the target, and the Translate
		// below moves along local -Z, so the rocket travels toward it.
		if (target_enemy != null)
		{
			transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(transform.position - target_enemy.transform.position), 0.3F);
		}
		else
		{
			// No live target: ease toward a point at gg's x, the rocket's own y, and 500 units
			// ahead of the rocket in z, so it drifts forward over gg's lane while searching.
			transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(transform.position - new Vector3(my_gg.transform.position.x, transform.position.y, transform.position.z + 500)), 0.3F);
			// Rebuild runs on every frame without a target; resetting the count makes the new fill
			// overwrite the buffer from slot 0.
			enemy_count = 0;
			GameObject[] all_tank1_ = all_tank1;
			// Same filters as Start, in the same category order, but read from the arrays cached
			// in Start rather than fresh tag queries.
			foreach (GameObject one in all_tank1_)
			{
				if (one != null)
				{
					if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
					{
						all_enemy[enemy_count] = one;
						enemy_count++;
					}
				}
			}
			GameObject[] all_f16_ = all_f16;
			foreach (GameObject one in all_f16_)
			{
				if (one != null)
				{
					if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
					{
						all_enemy[enemy_count] = one;
						enemy_count++;
					}
				}
			}
			GameObject[] all_ling_ = all_ling;
			foreach (GameObject one in all_ling_)
			{
				if (one != null)
				{
					if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
					{
						all_enemy[enemy_count] = one;
						enemy_count++;
					}
				}
			}
			// mig29 and the following first-group tags keep the upper bound only.
			GameObject[] all_mig29_ = all_mig29;
			foreach (GameObject one in all_mig29_)
			{
				if (one != null)
				{
					if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
					{
						all_enemy[enemy_count] = one;
						enemy_count++;
					}
				}
			}
			GameObject[] all_bronco_ = all_bronco;
			foreach (GameObject one in all_bronco_)
			{
				if (one != null)
				{
					if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
					{
						all_enemy[enemy_count] = one;
						enemy_count++;
					}
				}
			}
			GameObject[] all_stealth_ = all_stealth;
			foreach (GameObject one in all_stealth_)
			{
				if (one != null)
				{
					if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
					{
						all_enemy[enemy_count] = one;
						enemy_count++;
					}
				}
			}
			GameObject[] all_tank2_ = all_tank2;
			foreach (GameObject one in all_tank2_)
			{
				if (one != null)
				{
					if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
					{
						all_enemy[enemy_count] = one;
						enemy_count++;
					}
				}
			}
			GameObject[] all_f111_ = all_f111;
			foreach (GameObject one in all_f111_)
			{
				if (one != null)
				{
					if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
					{
						all_enemy[enemy_count] = one;
						enemy_count++;
					}
				}
			}
			GameObject[] all_gunsite_ = all_gunsite;
			foreach (GameObject one in all_gunsite_)
			{
				if (one != null)
				{
					if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
					{
						all_enemy[enemy_count] = one;
						enemy_count++;
					}
				}
			}
			GameObject[] all_mig29_2_ = all_mig29_2;
			foreach (GameObject one in all_mig29_2_)
			{
				if (one != null)
				{
					if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
					{
						all_enemy[enemy_count] = one;
						enemy_count++;
					}
				}
			}
			// truck candidates, upper bound only.
			GameObject[] all_truck_ = all_truck;
			foreach (GameObject one in all_truck_)
			{
				if (one != null)
				{
					if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
					{
						all_enemy[enemy_count] = one;
						enemy_count++;
					}
				}
			}
			GameObject[] all_tank3_ = all_tank3;
			foreach (GameObject one in all_tank3_)
			{
				if (one != null)
				{
					if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
					{
						all_enemy[enemy_count] = one;
						enemy_count++;
					}
				}
			}
			GameObject[] all_boss1_ = all_boss1;
			foreach (GameObject one in all_boss1_)
			{
				if (one != null)
				{
					if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
					{
						all_enemy[enemy_count] = one;
						enemy_count++;
					}
				}
			}
			// boss2 and later categories again need z strictly between camera z and camera z +
			// 450.
			GameObject[] all_boss2_ = all_boss2;
			foreach (GameObject one in all_boss2_)
			{
				if (one != null)
				{
					if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
					{
						if (!(one.transform.position.z <= my_camera.transform.position.z))
						{
							all_enemy[enemy_count] = one;
							enemy_count++;
						}
					}
				}
			}
			GameObject[] all_boss3_ = all_boss3;
			foreach (GameObject one in all_boss3_)
			{
				if (one != null)
				{
					if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
					{
						if (!(one.transform.position.z <= my_camera.transform.position.z))
						{
							all_enemy[enemy_count] = one;
							enemy_count++;
						}
					}
				}
			}
			// train1 candidates, same two-sided window as in Start.
			GameObject[] all_train1_ = all_train1;
			foreach (GameObject one in all_train1_)
			{
				if (one != null)
				{
					if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
					{
						if (!(one.transform.position.z <= my_camera.transform.position.z))
						{
							all_enemy[enemy_count] = one;
							enemy_count++;
						}
					}
				}
			}
			GameObject[] all_train2_ = all_train2;
			foreach (GameObject one in all_train2_)
			{
				if (one != null)
				{
					if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
					{
						if (!(one.transform.position.z <= my_camera.transform.position.z))
						{
							all_enemy[enemy_count] = one;
							enemy_count++;
						}
					}
				}
			}
			GameObject[] all_booth_ = all_booth;
			foreach (GameObject one in all_booth_)
			{
				if (one != null)
				{
					if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
					{
						if (!(one.transform.position.z <= my_camera.transform.position.z))
						{
							all_enemy[enemy_count] = one;
							enemy_count++;
						}
					}
				}
			}
			// boss5_core candidates, same two-sided window.
			GameObject[] all_boss5_core_ = all_boss5_core;
			foreach (GameObject one in all_boss5_core_)
			{
				if (one != null)
				{
					if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
					{
						if (!(one.transform.position.z <= my_camera.transform.position.z))
						{
							all_enemy[enemy_count] = one;
							enemy_count++;
						}
					}
				}
			}
			GameObject[] all_kosmo_ = all_kosmo;
			foreach (GameObject one in all_kosmo_)
			{
				if (one != null)
				{
					if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
					{
						if (!(one.transform.position.z <= my_camera.transform.position.z))
						{
							all_enemy[enemy_count] = one;
							enemy_count++;
						}
					}
				}
			}
			GameObject[] all_boss4_ = all_boss4;
			foreach (GameObject one in all_boss4_)
			{
				if (one != null)
				{
					if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
					{
						if (!(one.transform.position.z <= my_camera.transform.position.z))
						{
							all_enemy[enemy_count] = one;
							enemy_count++;
						}
					}
				}
			}
			// Same random pick as in Start. If it yields -1, target_enemy stays null and the next
			// frame rebuilds and tries again.
			float target_index = Mathf.Ceil(UnityEngine.Random.value * enemy_count) - 1;
			i = 0;
			while (i < enemy_count)
			{
				if (i == target_index)
				{
					this.target_enemy = all_enemy[i];
				}
				i++;
			}
		}
		// Translate works in local space by default, so this moves 3 units along the rocket's own
		// -Z, which the rotation above keeps aimed at the target or search point.
		transform.Translate(- Vector3.forward * speed);
		// Past camera z + 500 the rocket ends. Destroy is deferred until the end of the frame, so
		// the rest of this Update still runs and the transform stays readable for the Instantiate
		// call.
		if (!(transform.position.z <= my_camera.transform.position.z + 500))
		{
			UnityEngine.Object.Destroy(transform.gameObject);
			UnityEngine.Object.Instantiate(exp,transform.position, transform.rotation);
		}
		// Age limit counted in Update calls, independent of the range check; either one alone ends
		// the rocket.
		this.step++;
		if (step > 200)
		{
			UnityEngine.Object.Destroy(transform.gameObject);
			UnityEngine.Object.Instantiate(exp,transform.position, transform.rotation);
		}
		// Projected after the move, so hit tests use this frame's final position.
		pos_bullet = my_camera.camera.WorldToViewportPoint(transform.position);
		// Every cached enemy is tested, not only target_enemy, so the rocket damages whatever it
		// crosses on screen.
		foreach (GameObject item in all_tank1)
		{
			GameObject one = item;
			if (one != null)
			{
				if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
				{
					// Comparison happens in viewport space, so depth is ignored apart from the z
					// window checks.
					pos_enemy = my_camera.camera.WorldToViewportPoint(one.transform.position);
					this.point_x = pos_enemy.x - pos_bullet.x;
					this.point_y = pos_enemy.y - pos_bullet.y;
					// Bounds are strict on every side. Example: rocket at (0.50, 0.50) and tank1
					// at (0.52, 0.51) give offsets 0.02 and 0.01, inside ±0.05 and ±0.025, which
					// counts as a hit. A vertical offset of 0.03 misses a tank1.
					if (!(this.point_x <= - tank1_size))
					{
						if (!(this.point_x >= tank1_size))
						{
							// Only tank1 halves its size vertically, so its box is twice as wide
							// as tall.
							if (!(this.point_y <= - tank1_size/2))
							{
								if (!(this.point_y >= tank1_size/2))
								{
									// The hit object must carry a tank1_script; its hp drops by a
									// fixed 5 per hit.
									curr_tank1_script = one.GetComponent("tank1_script") as tank1_script;
									curr_tank1_script.hp -= 5;
									// Because Destroy is deferred, the remaining loops in this
									// frame still run. A rocket overlapping several enemies
									// therefore damages each of them and spawns an exp per hit.
									UnityEngine.Object.Destroy(transform.gameObject);
									UnityEngine.Object.Instantiate(exp,transform.position, transform.rotation);
								}
							}
						}
					}
				}
			}
		}
		// f16 box is ±0.08 on both axes. The 0.03 vertical offset that misses a tank1 would hit
		// here.
		foreach (GameObject item in all_f16)
		{
			GameObject one = item;
			if (one != null)
			{
				if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
				{
					pos_enemy = my_camera.camera.WorldToViewportPoint(one.transform.position);
					this.point_x = pos_enemy.x - pos_bullet.x;
					this.point_y = pos_enemy.y - pos_bullet.y;
					if (!(this.point_x <= - f16_size))
					{
						if (!(this.point_x >= f16_size))
						{
							if (!(this.point_y <= - f16_size))
							{
								if (!(this.point_y >= f16_size))
								{
									curr_f16_script = one.GetComponent("f16_script") as f16_script;
									curr_f16_script.hp -= 5;
									UnityEngine.Object.Destroy(transform.gameObject);
									UnityEngine.Object.Instantiate(exp,transform.position, transform.rotation);
								}
							}
						}
					}
				}
			}
		}
		// ling uses the same ±0.08 square test.
		foreach (GameObject item in all_ling)
		{
			GameObject one = item;
			if (one != null)
			{
				if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
				{
					pos_enemy = my_camera.camera.WorldToViewportPoint(one.transform.position);
					this.point_x = pos_enemy.x - pos_bullet.x;
					this.point_y = pos_enemy.y - pos_bullet.y;
					if (!(this.point_x <= - ling_size))
					{
						if (!(this.point_x >= ling_size))
						{
							if (!(this.point_y <= - ling_size))
							{
								if (!(this.point_y >= ling_size))
								{
									curr_ling_script = one.GetComponent("ling_script") as ling_script;
									curr_ling_script.hp -= 5;
									UnityEngine.Object.Destroy(transform.gameObject);
									UnityEngine.Object.Instantiate(exp,transform.position, transform.rotation);
								}
							}
						}
					}
				}
			}
		}
		// mig29 uses the same ±0.08 square test.
		foreach (GameObject item in all_mig29)
		{
			GameObject one = item;
			if (one != null)
			{
				if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
				{
					pos_enemy = my_camera.camera.WorldToViewportPoint(one.transform.position);
					this.point_x = pos_enemy.x - pos_bullet.x;
					this.point_y = pos_enemy.y - pos_bullet.y;
					if (!(this.point_x <= - mig29_size))
					{
						if (!(this.point_x >= mig29_size))
						{
							if (!(this.point_y <= - mig29_size))
							{
								if (!(this.point_y >= mig29_size))
								{
									curr_mig29_script = one.GetComponent("mig29_script") as mig29_script;
									curr_mig29_script.hp -= 5;
									UnityEngine.Object.Destroy(transform.gameObject);
									UnityEngine.Object.Instantiate(exp,transform.position, transform.rotation);
								}
							}
						}
					}
				}
			}
		}
		// bronco uses the same ±0.08 square test.
		foreach (GameObject item in all_bronco)
		{
			GameObject one = item;
			if (one != null)
			{
				if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
				{
					pos_enemy = my_camera.camera.WorldToViewportPoint(one.transform.position);
					this.point_x = pos_enemy.x - pos_bullet.x;
					this.point_y = pos_enemy.y - pos_bullet.y;
					if (!(this.point_x <= - bronco_size))
					{
						if (!(this.point_x >= bronco_size))
						{
							if (!(this.point_y <= - bronco_size))
							{
								if (!(this.point_y >= bronco_size))
								{
									curr_bronco_script = one.GetComponent("bronco_script") as bronco_script;
									curr_bronco_script.hp -= 5;
									UnityEngine.Object.Destroy(transform.gameObject);
									UnityEngine.Object.Instantiate(exp,transform.position, transform.rotation);
								}
							}
						}
					}
				}
			}
		}
		// stealth uses the same ±0.08 square test.
		foreach (GameObject item in all_stealth)
		{
			GameObject one = item;
			if (one != null)
			{
				if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
				{
					pos_enemy = my_camera.camera.WorldToViewportPoint(one.transform.position);
					this.point_x = pos_enemy.x - pos_bullet.x;
					this.point_y = pos_enemy.y - pos_bullet.y;
					if (!(this.point_x <= - stealth_size))
					{
						if (!(this.point_x >= stealth_size))
						{
							if (!(this.point_y <= - stealth_size))
							{
								if (!(this.point_y >= stealth_size))
								{
									curr_stealth_script = one.GetComponent("stealth_script") as stealth_script;
									curr_stealth_script.hp -= 5;
									UnityEngine.Object.Destroy(transform.gameObject);
									UnityEngine.Object.Instantiate(exp,transform.position, transform.rotation);
								}
							}
						}
					}
				}
			}
		}
		// tank2 uses a ±0.05 square, unlike tank1's half-height box.
		foreach (GameObject item in all_tank2)
		{
			GameObject one = item;
			if (one != null)
			{
				if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
				{
					pos_enemy = my_camera.camera.WorldToViewportPoint(one.transform.position);
					this.point_x = pos_enemy.x - pos_bullet.x;
					this.point_y = pos_enemy.y - pos_bullet.y;
					if (!(this.point_x <= - tank2_size))
					{
						if (!(this.point_x >= tank2_size))
						{
							if (!(this.point_y <= - tank2_size))
							{
								if (!(this.point_y >= tank2_size))
								{
									curr_tank2_script = one.GetComponent("tank2_script") as tank2_script;
									curr_tank2_script.hp -= 5;
									UnityEngine.Object.Destroy(transform.gameObject);
									UnityEngine.Object.Instantiate(exp,transform.position, transform.rotation);
								}
							}
						}
					}
				}
			}
		}
		// f111 uses a ±0.05 square.
		foreach (GameObject item in all_f111)
		{
			GameObject one = item;
			if (one != null)
			{
				if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
				{
					pos_enemy = my_camera.camera.WorldToViewportPoint(one.transform.position);
					this.point_x = pos_enemy.x - pos_bullet.x;
					this.point_y = pos_enemy.y - pos_bullet.y;
					if (!(this.point_x <= - f111_size))
					{
						if (!(this.point_x >= f111_size))
						{
							if (!(this.point_y <= - f111_size))
							{
								if (!(this.point_y >= f111_size))
								{
									curr_f111_script = one.GetComponent("f111_script") as f111_script;
									curr_f111_script.hp -= 5;
									UnityEngine.Object.Destroy(transform.gameObject);
									UnityEngine.Object.Instantiate(exp,transform.position, transform.rotation);
								}
							}
						}
					}
				}
			}
		}
		// gunsite uses a ±0.05 square.
		foreach (GameObject item in all_gunsite)
		{
			GameObject one = item;
			if (one != null)
			{
				if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
				{
					pos_enemy = my_camera.camera.WorldToViewportPoint(one.transform.position);
					this.point_x = pos_enemy.x - pos_bullet.x;
					this.point_y = pos_enemy.y - pos_bullet.y;
					if (!(this.point_x <= - gunsite_size))
					{
						if (!(this.point_x >= gunsite_size))
						{
							if (!(this.point_y <= - gunsite_size))
							{
								if (!(this.point_y >= gunsite_size))
								{
									curr_gunsite_script = one.GetComponent("gunsite_script") as gunsite_script;
									curr_gunsite_script.hp -= 5;
									UnityEngine.Object.Destroy(transform.gameObject);
									UnityEngine.Object.Instantiate(exp,transform.position, transform.rotation);
								}
							}
						}
					}
				}
			}
		}
		// mig29_2 uses a ±0.05 square.
		foreach (GameObject item in all_mig29_2)
		{
			GameObject one = item;
			if (one != null)
			{
				if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
				{
					pos_enemy = my_camera.camera.WorldToViewportPoint(one.transform.position);
					this.point_x = pos_enemy.x - pos_bullet.x;
					this.point_y = pos_enemy.y - pos_bullet.y;
					if (!(this.point_x <= - mig29_2_size))
					{
						if (!(this.point_x >= mig29_2_size))
						{
							if (!(this.point_y <= - mig29_2_size))
							{
								if (!(this.point_y >= mig29_2_size))
								{
									curr_mig29_2_script = one.GetComponent("mig29_2_script") as mig29_2_script;
									curr_mig29_2_script.hp -= 5;
									UnityEngine.Object.Destroy(transform.gameObject);
									UnityEngine.Object.Instantiate(exp,transform.position, transform.rotation);
								}
							}
						}
					}
				}
			}
		}
		// truck uses a ±0.05 square.
		foreach (GameObject item in all_truck)
		{
			GameObject one = item;
			if (one != null)
			{
				if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
				{
					pos_enemy = my_camera.camera.WorldToViewportPoint(one.transform.position);
					this.point_x = pos_enemy.x - pos_bullet.x;
					this.point_y = pos_enemy.y - pos_bullet.y;
					if (!(this.point_x <= - truck_size))
					{
						if (!(this.point_x >= truck_size))
						{
							if (!(this.point_y <= - truck_size))
							{
								if (!(this.point_y >= truck_size))
								{
									curr_truck_script = one.GetComponent("truck_script") as truck_script;
									curr_truck_script.hp -= 5;
									UnityEngine.Object.Destroy(transform.gameObject);
									UnityEngine.Object.Instantiate(exp,transform.position, transform.rotation);
								}
							}
						}
					}
				}
			}
		}
		// tank3 uses a ±0.05 square.
		foreach (GameObject item in all_tank3)
		{
			GameObject one = item;
			if (one != null)
			{
				if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
				{
					pos_enemy = my_camera.camera.WorldToViewportPoint(one.transform.position);
					this.point_x = pos_enemy.x - pos_bullet.x;
					this.point_y = pos_enemy.y - pos_bullet.y;
					if (!(this.point_x <= - tank3_size))
					{
						if (!(this.point_x >= tank3_size))
						{
							if (!(this.point_y <= - tank3_size))
							{
								if (!(this.point_y >= tank3_size))
								{
									curr_tank3_script = one.GetComponent("tank3_script") as tank3_script;
									curr_tank3_script.hp -= 5;
									UnityEngine.Object.Destroy(transform.gameObject);
									UnityEngine.Object.Instantiate(exp,transform.position, transform.rotation);
								}
							}
						}
					}
				}
			}
		}
		// boss1 uses a ±0.05 square and, like the first group, no lower z bound or on-screen
		// check.
		foreach (GameObject item in all_boss1)
		{
			GameObject one = item;
			if (one != null)
			{
				if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
				{
					pos_enemy = my_camera.camera.WorldToViewportPoint(one.transform.position);
					this.point_x = pos_enemy.x - pos_bullet.x;
					this.point_y = pos_enemy.y - pos_bullet.y;
					if (!(this.point_x <= - boss1_size))
					{
						if (!(this.point_x >= boss1_size))
						{
							if (!(this.point_y <= - boss1_size))
							{
								if (!(this.point_y >= boss1_size))
								{
									curr_boss1_script = one.GetComponent("boss1_script") as boss1_script;
									curr_boss1_script.hp -= 5;
									UnityEngine.Object.Destroy(transform.gameObject);
									UnityEngine.Object.Instantiate(exp,transform.position, transform.rotation);
								}
							}
						}
					}
				}
			}
		}
		// From boss2 on, a hit also needs z ahead of the camera and the enemy's viewport y
		// strictly inside (0, 1), that is, vertically on screen.
		foreach (GameObject item in all_boss2)
		{
			GameObject one = item;
			if (one != null)
			{
				if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
				{
					if (!(one.transform.position.z <= my_camera.transform.position.z))
					{
						pos_enemy = my_camera.camera.WorldToViewportPoint(one.transform.position);
						this.point_x = pos_enemy.x - pos_bullet.x;
						this.point_y = pos_enemy.y - pos_bullet.y;
						// Example: a boss2 projected at y 1.02 is skipped even if the rocket's own
						// viewport y is within 0.1 of it.
						if (!(pos_enemy.y <= 0))
						{
							if (!(pos_enemy.y >= 1))
							{
								// boss2 box is ±0.1 on both axes.
								if (!(this.point_x <= - boss2_size))
								{
									if (!(this.point_x >= boss2_size))
									{
										if (!(this.point_y <= - boss2_size))
										{
											if (!(this.point_y >= boss2_size))
											{
												curr_boss2_script = one.GetComponent("boss2_script") as boss2_script;
												curr_boss2_script.hp -= 5;
												UnityEngine.Object.Destroy(transform.gameObject);
												UnityEngine.Object.Instantiate(exp,transform.position, transform.rotation);
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// boss3 uses a ±0.12 box with the same on-screen and z checks.
		foreach (GameObject item in all_boss3)
		{
			GameObject one = item;
			if (one != null)
			{
				if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
				{
					if (!(one.transform.position.z <= my_camera.transform.position.z))
					{
						pos_enemy = my_camera.camera.WorldToViewportPoint(one.transform.position);
						this.point_x = pos_enemy.x - pos_bullet.x;
						this.point_y = pos_enemy.y - pos_bullet.y;
						if (!(pos_enemy.y <= 0))
						{
							if (!(pos_enemy.y >= 1))
							{
								if (!(this.point_x <= - boss3_size))
								{
									if (!(this.point_x >= boss3_size))
									{
										if (!(this.point_y <= - boss3_size))
										{
											if (!(this.point_y >= boss3_size))
											{
												curr_boss3_script = one.GetComponent("boss3_script") as boss3_script;
												curr_boss3_script.hp -= 5;
												UnityEngine.Object.Destroy(transform.gameObject);
												UnityEngine.Object.Instantiate(exp,transform.position, transform.rotation);
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// train1 uses a ±0.12 box, on-screen check included.
		foreach (GameObject item in all_train1)
		{
			GameObject one = item;
			if (one != null)
			{
				if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
				{
					if (!(one.transform.position.z <= my_camera.transform.position.z))
					{
						pos_enemy = my_camera.camera.WorldToViewportPoint(one.transform.position);
						this.point_x = pos_enemy.x - pos_bullet.x;
						this.point_y = pos_enemy.y - pos_bullet.y;
						if (!(pos_enemy.y <= 0))
						{
							if (!(pos_enemy.y >= 1))
							{
								if (!(this.point_x <= - train1_size))
								{
									if (!(this.point_x >= train1_size))
									{
										if (!(this.point_y <= - train1_size))
										{
											if (!(this.point_y >= train1_size))
											{
												curr_train1_script = one.GetComponent("train1_script") as train1_script;
												curr_train1_script.hp -= 5;
												UnityEngine.Object.Destroy(transform.gameObject);
												UnityEngine.Object.Instantiate(exp,transform.position, transform.rotation);
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// train2 uses a ±0.12 box, on-screen check included.
		foreach (GameObject item in all_train2)
		{
			GameObject one = item;
			if (one != null)
			{
				if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
				{
					if (!(one.transform.position.z <= my_camera.transform.position.z))
					{
						pos_enemy = my_camera.camera.WorldToViewportPoint(one.transform.position);
						this.point_x = pos_enemy.x - pos_bullet.x;
						this.point_y = pos_enemy.y - pos_bullet.y;
						if (!(pos_enemy.y <= 0))
						{
							if (!(pos_enemy.y >= 1))
							{
								if (!(this.point_x <= - train2_size))
								{
									if (!(this.point_x >= train2_size))
									{
										if (!(this.point_y <= - train2_size))
										{
											if (!(this.point_y >= train2_size))
											{
												curr_train2_script = one.GetComponent("train2_script") as train2_script;
												curr_train2_script.hp -= 5;
												UnityEngine.Object.Destroy(transform.gameObject);
												UnityEngine.Object.Instantiate(exp,transform.position, transform.rotation);
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// booth uses a ±0.12 box, on-screen check included.
		foreach (GameObject item in all_booth)
		{
			GameObject one = item;
			if (one != null)
			{
				if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
				{
					if (!(one.transform.position.z <= my_camera.transform.position.z))
					{
						pos_enemy = my_camera.camera.WorldToViewportPoint(one.transform.position);
						this.point_x = pos_enemy.x - pos_bullet.x;
						this.point_y = pos_enemy.y - pos_bullet.y;
						if (!(pos_enemy.y <= 0))
						{
							if (!(pos_enemy.y >= 1))
							{
								if (!(this.point_x <= - booth_size))
								{
									if (!(this.point_x >= booth_size))
									{
										if (!(this.point_y <= - booth_size))
										{
											if (!(this.point_y >= booth_size))
											{
												curr_booth_script = one.GetComponent("booth_script") as booth_script;
												curr_booth_script.hp -= 5;
												UnityEngine.Object.Destroy(transform.gameObject);
												UnityEngine.Object.Instantiate(exp,transform.position, transform.rotation);
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// boss5_core uses a ±0.12 box and needs a boss5_core_script on the hit object.
		foreach (GameObject item in all_boss5_core)
		{
			GameObject one = item;
			if (one != null)
			{
				if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
				{
					if (!(one.transform.position.z <= my_camera.transform.position.z))
					{
						pos_enemy = my_camera.camera.WorldToViewportPoint(one.transform.position);
						this.point_x = pos_enemy.x - pos_bullet.x;
						this.point_y = pos_enemy.y - pos_bullet.y;
						if (!(pos_enemy.y <= 0))
						{
							if (!(pos_enemy.y >= 1))
							{
								if (!(this.point_x <= - boss5_core_size))
								{
									if (!(this.point_x >= boss5_core_size))
									{
										if (!(this.point_y <= - boss5_core_size))
										{
											if (!(this.point_y >= boss5_core_size))
											{
												curr_boss5_core_script = one.GetComponent("boss5_core_script") as boss5_core_script;
												curr_boss5_core_script.hp -= 5;
												UnityEngine.Object.Destroy(transform.gameObject);
												UnityEngine.Object.Instantiate(exp,transform.position, transform.rotation);
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// kosmo uses a ±0.12 box, on-screen check included.
		foreach (GameObject item in all_kosmo)
		{
			GameObject one = item;
			if (one != null)
			{
				if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
				{
					if (!(one.transform.position.z <= my_camera.transform.position.z))
					{
						pos_enemy = my_camera.camera.WorldToViewportPoint(one.transform.position);
						this.point_x = pos_enemy.x - pos_bullet.x;
						this.point_y = pos_enemy.y - pos_bullet.y;
						if (!(pos_enemy.y <= 0))
						{
							if (!(pos_enemy.y >= 1))
							{
								if (!(this.point_x <= - kosmo_size))
								{
									if (!(this.point_x >= kosmo_size))
									{
										if (!(this.point_y <= - kosmo_size))
										{
											if (!(this.point_y >= kosmo_size))
											{
												curr_kosmo_script = one.GetComponent("kosmo_script") as kosmo_script;
												curr_kosmo_script.hp -= 5;
												UnityEngine.Object.Destroy(transform.gameObject);
												UnityEngine.Object.Instantiate(exp,transform.position, transform.rotation);
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// boss4 is the last category tested; it uses a ±0.12 box with the same on-screen check.
		foreach (GameObject item in all_boss4)
		{
			GameObject one = item;
			if (one != null)
			{
				if (!(one.transform.position.z >= my_camera.transform.position.z + 450))
				{
					if (!(one.transform.position.z <= my_camera.transform.position.z))
					{
						pos_enemy = my_camera.camera.WorldToViewportPoint(one.transform.position);
						this.point_x = pos_enemy.x - pos_bullet.x;
						this.point_y = pos_enemy.y - pos_bullet.y;
						if (!(pos_enemy.y <= 0))
						{
							if (!(pos_enemy.y >= 1))
							{
								if (!(this.point_x <= - boss4_size))
								{
									if (!(this.point_x >= boss4_size))
									{
										if (!(this.point_y <= - boss4_size))
										{
											if (!(this.point_y >= boss4_size))
											{
												curr_boss4_script = one.GetComponent("boss4_script") as boss4_script;
												curr_boss4_script.hp -= 5;
												UnityEngine.Object.Destroy(transform.gameObject);
												UnityEngine.Object.Instantiate(exp,transform.position, transform.rotation);
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// 暂停子弹移动和自动锁定
	/// </summary>
	public void pause()
	{
		// A disabled MonoBehaviour gets no Update calls, so movement, steering, target re-picking,
		// the age counter and hit tests all freeze. Paused frames do not count toward the
		// 200-frame limit.
		this.enabled = false;
	}
	/// <summary>
	/// 恢复子弹移动和自动锁定
	/// </summary>
	public void play()
	{
		// Update resumes with the existing target, step count and rotation. Start has already run
		// and is not called again, so the cached enemy arrays are not refreshed.
		this.enabled = true;
	}
}
