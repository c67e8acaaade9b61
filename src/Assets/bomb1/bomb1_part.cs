/*
 * Moves one fragment of a bomb blast forward at a speed that keeps rising, and each frame takes hp
 * from every enemy whose screen position falls inside a small box around the fragment's own screen
 * position. Start stores the camera and one array of GameObjects per enemy tag. Update then walks
 * these arrays in a fixed order, projects both the fragment and each enemy through the camera to
 * viewport coordinates, and compares the two. An enemy that matches loses a fixed amount of hp
 * through its own script component on every frame the overlap lasts, so the damage adds up over
 * frames. Every fifteenth frame the fragment destroys itself if it has left the viewport, and
 * pause and play stop and resume all of this by toggling enabled.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class bomb1_part : MonoBehaviour
{
    /// <summary>
    /// Distance moved per frame along the local forward axis. It starts at 5 and grows by one
    /// before each move, so frame 1 moves 6 units and frame 2 moves 7. After 10 frames the fragment
    /// has covered 6+7+...+15 = 105 units.
    /// </summary>
    private float speed;

    /// <summary>
    /// The fragment's own viewport position. It is set once per frame, after the move, and every
    /// enemy loop below compares against it.
    /// </summary>
    private Vector3 pos_bullet;

    private GameObject my_gg;

    /// <summary>
    /// The scene object named camera. Its Camera component does every projection in Update, and its
    /// z position sets both range limits used by the enemy filters.
    /// </summary>
    private GameObject my_camera;

    /// <summary>
    /// Viewport x offset (enemy minus fragment) of the enemy tested most recently. Every enemy that
    /// passes the range filters overwrites it, so after Update it only describes the last such
    /// enemy. point_y does the same for y.
    /// </summary>
    public float point_x;

    public float point_y;

    /// <summary>
    /// Viewport position of the enemy currently being tested. All the enemy loops reuse it.
    /// </summary>
    private Vector3 pos_enemy;

    /// <summary>
    /// Viewport position used only by the off-screen test that runs every 15 frames.
    /// </summary>
    private Vector3 pos;

    /// <summary>
    /// Frame counter for the off-screen test. It counts 1 to 15 and resets to 0 when the test runs.
    /// </summary>
    private int screen_verefy;

    /// <summary>
    /// Objects tagged tank1, captured once in Start. Each all_* array below is the same kind of
    /// capture for its own tag. Enemies spawned later are never tested by this fragment. Destroyed
    /// ones stay in the array and are skipped by the null test in Update.
    /// </summary>
    private GameObject[] all_tank1;

    /// <summary>
    /// Holds the script of the enemy being damaged. Like every curr_* field, it is reassigned on
    /// each hit and read only in that same step.
    /// </summary>
    private tank1_script curr_tank1_script;

    /// <summary>
    /// Half-size of this enemy type's hit box, in viewport units. 0.2 means 20% of screen width on
    /// x and 20% of screen height on y, so the box spans 0.4 of the screen in each direction around
    /// the fragment.
    /// </summary>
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

    /// <summary>
    /// Sets the launch speed and gives every enemy type the same 0.2 half-size. Changing one *_size
    /// entry widens or narrows the hit box for that type only.
    /// </summary>
    public bomb1_part()
    {
        speed = 5;
        tank1_size = 0.2f;
        f16_size = 0.2f;
        ling_size = 0.2f;
        mig29_size = 0.2f;
        bronco_size = 0.2f;
        stealth_size = 0.2f;
        tank2_size = 0.2f;
        f111_size = 0.2f;
        gunsite_size = 0.2f;
        mig29_2_size = 0.2f;
        truck_size = 0.2f;
        tank3_size = 0.2f;
        boss1_size = 0.2f;
        boss2_size = 0.2f;
        boss3_size = 0.2f;
        train1_size = 0.2f;
        train2_size = 0.2f;
        booth_size = 0.2f;
        boss5_core_size = 0.2f;
        kosmo_size = 0.2f;
        boss4_size = 0.2f;
    }

    /// <summary>
    /// Runs once before the first Update. The object named camera must exist and carry a Camera
    /// component, because Update dereferences it on every frame.
    /// </summary>
    public virtual void Start()
    {
        my_gg = GameObject.Find("gg");
        my_camera = GameObject.Find("camera");
        // FindGameObjectsWithTag returns an empty array when no object carries the tag. In that
        // case the matching loop in Update simply does nothing.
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

    /// <summary>
    /// Each frame runs in this order: move, project the fragment, test the 21 enemy groups, then
    /// run the periodic off-screen check. Every group is tested every frame, so one fragment can
    /// damage several enemies of different types in the same frame.
    /// </summary>
    public virtual void Update()
    {
        // No Time.deltaTime is applied, so both speed and distance depend on the number of frames,
        // not on elapsed time.
        speed++;
        transform.Translate(Vector3.forward*speed);
        // Projecting after the move means hits are judged at the fragment's new position for this
        // frame. Viewport x and y run from 0 to 1 across the visible screen.
        pos_bullet = my_camera.camera.WorldToViewportPoint(transform.position);
        foreach (GameObject enemy in all_tank1)
        {
            // A destroyed enemy stays in the captured array and compares equal to null, so it is
            // skipped here.
            if ((enemy != null))
            {
                // Enemies 450 or more units further along z than the camera are ignored. This
                // stops distant objects that happen to project near the fragment on screen from
                // being hit.
                if (!(enemy.transform.position.z >= my_camera.transform.position.z + 450))
                {
                    pos_enemy = my_camera.camera.WorldToViewportPoint(enemy.transform.position);
                    // Offsets are the enemy's position minus the fragment's. For example, an enemy
                    // at (0.55, 0.35) and a fragment at (0.50, 0.50) give point_x 0.05 and point_y
                    // -0.15.
                    point_x = (pos_enemy.x - pos_bullet.x);
                    point_y = (pos_enemy.y - pos_bullet.y);
                    // Hit test with strict bounds: |point_x| < 0.2 and, for tank1 only, |point_y|
                    // < 0.1 (half the size). With the example offsets, point_y -0.15 fails the
                    // tank1 test, while the same offsets would hit an f16, whose y bound is the
                    // full 0.2.
                    if (!(point_x <= -tank1_size)
                       && !(point_x >= tank1_size)
                       && !(point_y <= -tank1_size/2
                       || point_y >= tank1_size/2))
                    {
                        // The component is fetched by name and then cast. Any object tagged tank1
                        // must carry tank1_script, or the hp write below has no object to act on.
                        curr_tank1_script = ((tank1_script)(enemy.GetComponent("tank1_script")));
                        // The 10 hp is taken per frame of overlap, not once per hit. An enemy that
                        // stays inside the box for 5 frames loses 50 hp to one fragment. This code
                        // never checks hp or removes the enemy itself.
                        curr_tank1_script.hp = (curr_tank1_script.hp - 10);
                    }
                }
            }
        }
        // Each group from f16 through tank3 repeats the tank1 steps, but with a square box (the
        // same bound on both axes) and 10 hp per frame.
        foreach (GameObject enemy in all_f16)
        {
            if ((enemy != null))
            {
                if (!(enemy.transform.position.z >= my_camera.transform.position.z + 450))
                {
                    pos_enemy = my_camera.camera.WorldToViewportPoint(enemy.transform.position);
                    point_x = (pos_enemy.x - pos_bullet.x);
                    point_y = (pos_enemy.y - pos_bullet.y);
                    // Unlike tank1, the y bound here is the full size, so the box is 0.4 of screen
                    // width by 0.4 of screen height.
                    if (!(point_x <= -f16_size)
                       && !(point_x >= f16_size)
                       && !(point_y <= -f16_size
                       || point_y >= f16_size))
                    {
                        curr_f16_script = ((f16_script)(enemy.GetComponent("f16_script")));
                        curr_f16_script.hp = (curr_f16_script.hp - 10);
                    }
                }
            }
        }
        foreach (GameObject enemy in all_ling)
        {
            if ((enemy != null))
            {
                if (!(enemy.transform.position.z >= my_camera.transform.position.z + 450))
                {
                    pos_enemy = my_camera.camera.WorldToViewportPoint(enemy.transform.position);
                    point_x = (pos_enemy.x - pos_bullet.x);
                    point_y = (pos_enemy.y - pos_bullet.y);
                    if (!(point_x <= -ling_size)
                       && !(point_x >= ling_size)
                       && !(point_y <= -ling_size
                       || point_y >= ling_size))
                    {
                        curr_ling_script = ((ling_script)(enemy.GetComponent("ling_script")));
                        curr_ling_script.hp = (curr_ling_script.hp - 10);
                    }
                }
            }
        }
        foreach (GameObject enemy in all_mig29)
        {
            if ((enemy != null))
            {
                if (!(enemy.transform.position.z >= my_camera.transform.position.z + 450))
                {
                    pos_enemy = my_camera.camera.WorldToViewportPoint(enemy.transform.position);
                    point_x = (pos_enemy.x - pos_bullet.x);
                    point_y = (pos_enemy.y - pos_bullet.y);
                    if (!(point_x <= -mig29_size)
                       && !(point_x >= mig29_size)
                       && !(point_y <= -mig29_size
                       || point_y >= mig29_size))
                    {
                        curr_mig29_script = ((mig29_script)(enemy.GetComponent("mig29_script")));
                        curr_mig29_script.hp = (curr_mig29_script.hp - 10);
                    }
                }
            }
        }
        foreach (GameObject enemy in all_bronco)
        {
            if ((enemy != null))
            {
                if (!(enemy.transform.position.z >= my_camera.transform.position.z + 450))
                {
                    pos_enemy = my_camera.camera.WorldToViewportPoint(enemy.transform.position);
                    point_x = (pos_enemy.x - pos_bullet.x);
                    point_y = (pos_enemy.y - pos_bullet.y);
                    if (!(point_x <= -bronco_size)
                       && !(point_x >= bronco_size)
                       && !(point_y <= -bronco_size
                       || point_y >= bronco_size))
                    {
                        curr_bronco_script = ((bronco_script)(enemy.GetComponent("bronco_script")));
                        curr_bronco_script.hp = (curr_bronco_script.hp - 10);
                    }
                }
            }
        }
        foreach (GameObject enemy in all_stealth)
        {
            if ((enemy != null))
            {
                if (!(enemy.transform.position.z >= my_camera.transform.position.z + 450))
                {
                    pos_enemy = my_camera.camera.WorldToViewportPoint(enemy.transform.position);
                    point_x = (pos_enemy.x - pos_bullet.x);
                    point_y = (pos_enemy.y - pos_bullet.y);
                    if (!(point_x <= -stealth_size)
                       && !(point_x >= stealth_size)
                       && !(point_y <= -stealth_size
                       || point_y >= stealth_size))
                    {
                        curr_stealth_script = ((stealth_script)(enemy.GetComponent("stealth_script")));
                        curr_stealth_script.hp = (curr_stealth_script.hp - 10);
                    }
                }
            }
        }
        foreach (GameObject enemy in all_tank2)
        {
            if ((enemy != null))
            {
                if (!(enemy.transform.position.z >= my_camera.transform.position.z + 450))
                {
                    pos_enemy = my_camera.camera.WorldToViewportPoint(enemy.transform.position);
                    point_x = (pos_enemy.x - pos_bullet.x);
                    point_y = (pos_enemy.y - pos_bullet.y);
                    if (!(point_x <= -tank2_size)
                       && !(point_x >= tank2_size)
                       && !(point_y <= -tank2_size
                       || point_y >= tank2_size))
                    {
                        curr_tank2_script = ((tank2_script)(enemy.GetComponent("tank2_script")));
                        curr_tank2_script.hp = (curr_tank2_script.hp - 10);
                    }
                }
            }
        }
        foreach (GameObject enemy in all_f111)
        {
            if ((enemy != null))
            {
                if (!(enemy.transform.position.z >= my_camera.transform.position.z + 450))
                {
                    pos_enemy = my_camera.camera.WorldToViewportPoint(enemy.transform.position);
                    point_x = (pos_enemy.x - pos_bullet.x);
                    point_y = (pos_enemy.y - pos_bullet.y);
                    if (!(point_x <= -f111_size)
                       && !(point_x >= f111_size)
                       && !(point_y <= -f111_size
                       || point_y >= f111_size))
                    {
                        curr_f111_script = ((f111_script)(enemy.GetComponent("f111_script")));
                        curr_f111_script.hp = (curr_f111_script.hp - 10);
                    }
                }
            }
        }
        foreach (GameObject enemy in all_gunsite)
        {
            if ((enemy != null))
            {
                if (!(enemy.transform.position.z >= my_camera.transform.position.z + 450))
                {
                    pos_enemy = my_camera.camera.WorldToViewportPoint(enemy.transform.position);
                    point_x = (pos_enemy.x - pos_bullet.x);
                    point_y = (pos_enemy.y - pos_bullet.y);
                    if (!(point_x <= -gunsite_size)
                       && !(point_x >= gunsite_size)
                       && !(point_y <= -gunsite_size
                       || point_y >= gunsite_size))
                    {
                        curr_gunsite_script = ((gunsite_script)(enemy.GetComponent("gunsite_script")));
                        curr_gunsite_script.hp = (curr_gunsite_script.hp - 10);
                    }
                }
            }
        }
        foreach (GameObject enemy in all_mig29_2)
        {
            if ((enemy != null))
            {
                if (!(enemy.transform.position.z >= my_camera.transform.position.z + 450))
                {
                    pos_enemy = my_camera.camera.WorldToViewportPoint(enemy.transform.position);
                    point_x = (pos_enemy.x - pos_bullet.x);
                    point_y = (pos_enemy.y - pos_bullet.y);
                    if (!(point_x <= -mig29_2_size)
                       && !(point_x >= mig29_2_size)
                       && !(point_y <= -mig29_2_size
                       || point_y >= mig29_2_size))
                    {
                        curr_mig29_2_script = ((mig29_2_script)(enemy.GetComponent("mig29_2_script")));
                        curr_mig29_2_script.hp = (curr_mig29_2_script.hp - 10);
                    }
                }
            }
        }
        foreach (GameObject enemy in all_truck)
        {
            if ((enemy != null))
            {
                if (!(enemy.transform.position.z >= my_camera.transform.position.z + 450))
                {
                    pos_enemy = my_camera.camera.WorldToViewportPoint(enemy.transform.position);
                    point_x = (pos_enemy.x - pos_bullet.x);
                    point_y = (pos_enemy.y - pos_bullet.y);
                    if (!(point_x <= -truck_size)
                       && !(point_x >= truck_size)
                       && !(point_y <= -truck_size
                       || point_y >= truck_size))
                    {
                        curr_truck_script = ((truck_script)(enemy.GetComponent("truck_script")));
                        curr_truck_script.hp = (curr_truck_script.hp - 10);
                    }
                }
            }
        }
        foreach (GameObject enemy in all_tank3)
        {
            if ((enemy != null))
            {
                if (!(enemy.transform.position.z >= my_camera.transform.position.z + 450))
                {
                    pos_enemy = my_camera.camera.WorldToViewportPoint(enemy.transform.position);
                    point_x = (pos_enemy.x - pos_bullet.x);
                    point_y = (pos_enemy.y - pos_bullet.y);
                    if (!(point_x <= -tank3_size)
                       && !(point_x >= tank3_size)
                       && !(point_y <= -tank3_size
                       || point_y >= tank3_size))
                    {
                        curr_tank3_script = ((tank3_script)(enemy.GetComponent("tank3_script")));
                        curr_tank3_script.hp = (curr_tank3_script.hp - 10);
                    }
                }
            }
        }
        foreach (GameObject enemy in all_boss1)
        {
            if ((enemy != null))
            {
                if (!(enemy.transform.position.z >= my_camera.transform.position.z + 450))
                {
                    pos_enemy = my_camera.camera.WorldToViewportPoint(enemy.transform.position);
                    point_x = (pos_enemy.x - pos_bullet.x);
                    point_y = (pos_enemy.y - pos_bullet.y);
                    if (!(point_x <= -boss1_size)
                       && !(point_x >= boss1_size)
                       && !(point_y <= -boss1_size
                       || point_y >= boss1_size))
                    {
                        curr_boss1_script = ((boss1_script)(enemy.GetComponent("boss1_script")));
                        // boss1 uses the same square-box test as the groups above it but loses
                        // only 3 hp per frame.
                        curr_boss1_script.hp = (curr_boss1_script.hp - 3);
                    }
                }
            }
        }
        // From boss2 through boss4, each group adds two filters before the box test. The enemy
        // must be strictly ahead of the camera on z, and its viewport y must lie strictly between
        // 0 and 1.
        foreach (GameObject enemy in all_boss2)
        {
            if ((enemy != null))
            {
                if (!(enemy.transform.position.z >= my_camera.transform.position.z + 450))
                {
                    // Objects whose z is equal to or less than the camera's are skipped, even if
                    // their projected x and y would fall inside the box.
                    if (!(enemy.transform.position.z <= my_camera.transform.position.z))
                    {
                        pos_enemy = my_camera.camera.WorldToViewportPoint(enemy.transform.position);
                        point_x = (pos_enemy.x - pos_bullet.x);
                        point_y = (pos_enemy.y - pos_bullet.y);
                        // Because viewport y must satisfy 0 < y < 1, an enemy above or below the
                        // visible screen cannot be hit. Viewport x has no such screen limit, only
                        // the box around the fragment.
                        if (!(pos_enemy.y <= 0)
                           && !(pos_enemy.y >= 1)
                           && !(point_x <= -boss2_size)
                           && !(point_x >= boss2_size)
                           && !(point_y <= -boss2_size
                           || point_y >= boss2_size))
                        {
                            curr_boss2_script = ((boss2_script)(enemy.GetComponent("boss2_script")));
                            // 2 hp per frame is the smallest amount taken from any group here.
                            curr_boss2_script.hp = (curr_boss2_script.hp - 2);
                        }
                    }
                }
            }
        }
        foreach (GameObject enemy in all_boss3)
        {
            if ((enemy != null))
            {
                if (!(enemy.transform.position.z >= my_camera.transform.position.z + 450))
                {
                    if (!(enemy.transform.position.z <= my_camera.transform.position.z))
                    {
                        pos_enemy = my_camera.camera.WorldToViewportPoint(enemy.transform.position);
                        point_x = (pos_enemy.x - pos_bullet.x);
                        point_y = (pos_enemy.y - pos_bullet.y);
                        if (!(pos_enemy.y <= 0)
                           && !(pos_enemy.y >= 1)
                           && !(point_x <= -boss3_size)
                           && !(point_x >= boss3_size)
                           && !(point_y <= -boss3_size
                           || point_y >= boss3_size))
                        {
                            curr_boss3_script = ((boss3_script)(enemy.GetComponent("boss3_script")));
                            curr_boss3_script.hp = (curr_boss3_script.hp - 10);
                        }
                    }
                }
            }
        }
        foreach (GameObject enemy in all_train1)
        {
            if ((enemy != null))
            {
                if (!(enemy.transform.position.z >= my_camera.transform.position.z + 450))
                {
                    if (!(enemy.transform.position.z <= my_camera.transform.position.z))
                    {
                        pos_enemy = my_camera.camera.WorldToViewportPoint(enemy.transform.position);
                        point_x = (pos_enemy.x - pos_bullet.x);
                        point_y = (pos_enemy.y - pos_bullet.y);
                        if (!(pos_enemy.y <= 0)
                           && !(pos_enemy.y >= 1)
                           && !(point_x <= -train1_size)
                           && !(point_x >= train1_size)
                           && !(point_y <= -train1_size
                           || point_y >= train1_size))
                        {
                            curr_train1_script = ((train1_script)(enemy.GetComponent("train1_script")));
                            curr_train1_script.hp = (curr_train1_script.hp - 10);
                        }
                    }
                }
            }
        }
        foreach (GameObject enemy in all_train2)
        {
            if ((enemy != null))
            {
                if (!(enemy.transform.position.z >= my_camera.transform.position.z + 450))
                {
                    if (!(enemy.transform.position.z <= my_camera.transform.position.z))
                    {
                        pos_enemy = my_camera.camera.WorldToViewportPoint(enemy.transform.position);
                        point_x = (pos_enemy.x - pos_bullet.x);
                        point_y = (pos_enemy.y - pos_bullet.y);
                        if (!(pos_enemy.y <= 0)
                           && !(pos_enemy.y >= 1)
                           && !(point_x <= -train2_size)
                           && !(point_x >= train2_size)
                           && !(point_y <= -train2_size
                           || point_y >= train2_size))
                        {
                            curr_train2_script = ((train2_script)(enemy.GetComponent("train2_script")));
                            curr_train2_script.hp = (curr_train2_script.hp - 10);
                        }
                    }
                }
            }
        }
        foreach (GameObject enemy in all_booth)
        {
            if ((enemy != null))
            {
                if (!(enemy.transform.position.z >= my_camera.transform.position.z + 450))
                {
                    if (!(enemy.transform.position.z <= my_camera.transform.position.z))
                    {
                        pos_enemy = my_camera.camera.WorldToViewportPoint(enemy.transform.position);
                        point_x = (pos_enemy.x - pos_bullet.x);
                        point_y = (pos_enemy.y - pos_bullet.y);
                        if (!(pos_enemy.y <= 0)
                           && !(pos_enemy.y >= 1)
                           && !(point_x <= -booth_size)
                           && !(point_x >= booth_size)
                           && !(point_y <= -booth_size
                           || point_y >= booth_size))
                        {
                            curr_booth_script = ((booth_script)(enemy.GetComponent("booth_script")));
                            // booth and boss5_core lose 6 hp per frame, kosmo loses 3, and boss3,
                            // train1, train2 and boss4 lose 10.
                            curr_booth_script.hp = (curr_booth_script.hp - 6);
                        }
                    }
                }
            }
        }
        foreach (GameObject enemy in all_boss5_core)
        {
            if ((enemy != null))
            {
                if (!(enemy.transform.position.z >= my_camera.transform.position.z + 450))
                {
                    if (!(enemy.transform.position.z <= my_camera.transform.position.z))
                    {
                        pos_enemy = my_camera.camera.WorldToViewportPoint(enemy.transform.position);
                        point_x = (pos_enemy.x - pos_bullet.x);
                        point_y = (pos_enemy.y - pos_bullet.y);
                        if (!(pos_enemy.y <= 0)
                           && !(pos_enemy.y >= 1)
                           && !(point_x <= -boss5_core_size)
                           && !(point_x >= boss5_core_size)
                           && !(point_y <= -boss5_core_size
                           || point_y >= boss5_core_size))
                        {
                            curr_boss5_core_script = ((boss5_core_script)(enemy.GetComponent("boss5_core_script")));
                            curr_boss5_core_script.hp = (curr_boss5_core_script.hp - 6);
                        }
                    }
                }
            }
        }
        foreach (GameObject enemy in all_kosmo)
        {
            if ((enemy != null))
            {
                if (!(enemy.transform.position.z >= my_camera.transform.position.z + 450))
                {
                    if (!(enemy.transform.position.z <= my_camera.transform.position.z))
                    {
                        pos_enemy = my_camera.camera.WorldToViewportPoint(enemy.transform.position);
                        point_x = (pos_enemy.x - pos_bullet.x);
                        point_y = (pos_enemy.y - pos_bullet.y);
                        if (!(pos_enemy.y <= 0)
                           && !(pos_enemy.y >= 1)
                           && !(point_x <= -kosmo_size)
                           && !(point_x >= kosmo_size)
                           && !(point_y <= -kosmo_size
                           || point_y >= kosmo_size))
                        {
                            curr_kosmo_script = ((kosmo_script)(enemy.GetComponent("kosmo_script")));
                            curr_kosmo_script.hp = (curr_kosmo_script.hp - 3);
                        }
                    }
                }
            }
        }
        // boss4 is the last group tested. Its results do not affect the off-screen check that
        // follows.
        foreach (GameObject enemy in all_boss4)
        {
            if ((enemy != null))
            {
                if (!(enemy.transform.position.z >= my_camera.transform.position.z + 450))
                {
                    if (!(enemy.transform.position.z <= my_camera.transform.position.z))
                    {
                        pos_enemy = my_camera.camera.WorldToViewportPoint(enemy.transform.position);
                        point_x = (pos_enemy.x - pos_bullet.x);
                        point_y = (pos_enemy.y - pos_bullet.y);
                        if (!(pos_enemy.y <= 0)
                           && !(pos_enemy.y >= 1)
                           && !(point_x <= -boss4_size)
                           && !(point_x >= boss4_size)
                           && !(point_y <= -boss4_size
                           || point_y >= boss4_size))
                        {
                            curr_boss4_script = ((boss4_script)(enemy.GetComponent("boss4_script")));
                            curr_boss4_script.hp = (curr_boss4_script.hp - 10);
                        }
                    }
                }
            }
        }

        // The off-screen check runs only on frames 15, 30, 45 and so on. A fragment can therefore
        // keep moving, and keep testing enemies, for up to 14 frames after it leaves the screen.
        screen_verefy++;
        if (screen_verefy == 15)
        {
            screen_verefy = 0;
            // Re-projects the current position. Since no movement happens between here and the
            // projection at the top of Update, this gives the same result as pos_bullet for this
            // frame.
            pos = my_camera.camera.WorldToViewportPoint(transform.position);
            // Off screen means x or y outside the range 0 to 1. A value of exactly 0 or 1 still
            // counts as on screen here, unlike the strict bounds of the y filter used from boss2
            // onward.
            if (pos.x < 0
               || pos.x > 1
               || pos.y < 0
               || pos.y > 1)
            {
                // Destroying the fragment ends its damage. Each fragment keeps its own enemy
                // arrays and counters, so the other fragments of the same blast carry on.
                UnityEngine.Object.Destroy(gameObject);
            }
        }
    }

    /// <summary>
    /// Disabling the component stops Unity from calling Update, so the fragment stays in place and
    /// deals no damage until play enables it again. speed and the frame counter keep their values
    /// across the pause.
    /// </summary>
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
