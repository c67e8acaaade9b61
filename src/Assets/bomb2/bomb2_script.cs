/*
 * Drives a short-lived bomb effect that rides on the player object named "gg", animates four child
 * parts and, on each frame of its 200-frame life, damages enemies that line up horizontally with
 * it on screen. Start looks up the player and the camera by name and may play the attached sound.
 * Update then moves the bomb onto the player and rebuilds every enemy list by tag. It projects the
 * bomb and each enemy into camera viewport space and lowers the enemy's hp when the horizontal gap
 * is under that type's size. pause and play switch Update off and on.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class bomb2_script : MonoBehaviour
{
    /// <summary>
    /// Child pieces assigned in the Inspector; part1 to part3 get scrolling textures in Update, and
    /// part2, part3 and part4 are also spun every frame.
    /// </summary>
    public GameObject part1;
    public GameObject part2;
    public GameObject part3;
    public GameObject part4;
    /// <summary>
    /// Texture scroll position, lowered by 0.2 each frame; part2 is given its negative, so it
    /// scrolls the opposite way to part1 and part3.
    /// </summary>
    private float offset = 0;
    private float speed = 5.0f;
    /// <summary>
    /// Viewport position of the bomb for the current frame; each enemy's viewport x is measured
    /// against its x.
    /// </summary>
    private Vector3 pos_bullet;
    /// <summary>
    /// Frame counter for the bomb's lifetime; the object is destroyed when it reaches 200.
    /// </summary>
    private int del_rel = 0;
    /// <summary>
    /// Player object and its script, found in Start; the bomb copies the player's position every
    /// frame and reads its sound setting once.
    /// </summary>
    private GameObject my_gg;
    private gg_script my_gg_script;
    /// <summary>
    /// Object named "camera"; its Camera does every world-to-viewport projection, and its world z
    /// sets the range window for enemies.
    /// </summary>
    private GameObject my_camera;
    /// <summary>
    /// Horizontal viewport gap from the bomb to the enemy tested most recently; overwritten for
    /// every enemy that passes the range checks.
    /// </summary>
    public float point_x;
    public float point_y;
    /// <summary>
    /// Viewport position of the enemy being tested; x feeds point_x, and for boss2 onward y must
    /// lie strictly between 0 and 1.
    /// </summary>
    private Vector3 pos_enemy;
    /// <summary>
    /// Bomb's viewport position, refreshed only on every 15th frame by the screen_verefy counter.
    /// </summary>
    private Vector3 pos;
    /// <summary>
    /// Counts frames from 0 up to 15, then wraps back to 0.
    /// </summary>
    private int screen_verefy = 0;
    /// <summary>
    /// Each enemy type has three fields: an array refilled by tag each frame, a holder for the
    /// script of the enemy hit last, and a half-width in viewport units. A size of 0.1 accepts
    /// enemies whose viewport x lies within a tenth of the screen width on either side of the bomb.
    /// </summary>
    private GameObject[] all_tank1;
    private tank1_script curr_tank1_script;
    private float tank1_size = 0.1f;
    private GameObject[] all_f16;
    private f16_script curr_f16_script;
    private float f16_size = 0.1f;
    private GameObject[] all_ling;
    private ling_script curr_ling_script;
    private float ling_size = 0.1f;
    private GameObject[] all_mig29;
    private mig29_script curr_mig29_script;
    private float mig29_size = 0.1f;
    private GameObject[] all_bronco;
    private bronco_script curr_bronco_script;
    private float bronco_size = 0.1f;
    private GameObject[] all_stealth;
    private stealth_script curr_stealth_script;
    private float stealth_size = 0.1f;
    private GameObject[] all_tank2;
    private tank2_script curr_tank2_script;
    private float tank2_size = 0.1f;
    private GameObject[] all_f111;
    private f111_script curr_f111_script;
    /// <summary>
    /// Narrowest band of all types: only a gap under 0.03 of the screen width counts as a hit.
    /// </summary>
    private float f111_size = 0.03f;
    private GameObject[] all_gunsite;
    private gunsite_script curr_gunsite_script;
    /// <summary>
    /// One of the two widest bands, along with boss3_size: any gap under 0.2 of the screen width
    /// counts.
    /// </summary>
    private float gunsite_size = 0.2f;
    private GameObject[] all_mig29_2;
    private mig29_2_script curr_mig29_2_script;
    private float mig29_2_size = 0.1f;
    private GameObject[] all_truck;
    private truck_script curr_truck_script;
    private float truck_size = 0.1f;
    private GameObject[] all_tank3;
    private tank3_script curr_tank3_script;
    private float tank3_size = 0.1f;
    private GameObject[] all_boss1;
    private boss1_script curr_boss1_script;
    private float boss1_size = 0.1f;
    private GameObject[] all_boss2;
    private boss2_script curr_boss2_script;
    private float boss2_size = 0.1f;
    private GameObject[] all_boss3;
    private boss3_script curr_boss3_script;
    private float boss3_size = 0.2f;
    private GameObject[] all_train1;
    private train1_script curr_train1_script;
    private float train1_size = 0.1f;
    private GameObject[] all_train2;
    private train2_script curr_train2_script;
    private float train2_size = 0.1f;
    private GameObject[] all_booth;
    private booth_script curr_booth_script;
    private float booth_size = 0.1f;
    private GameObject[] all_boss5_core;
    private boss5_core_script curr_boss5_core_script;
    private float boss5_core_size = 0.1f;
    private GameObject[] all_kosmo;
    private kosmo_script curr_kosmo_script;
    private float kosmo_size = 0.1f;
    private GameObject[] all_boss4;
    private boss4_script curr_boss4_script;
    private float boss4_size = 0.1f;

    // Use this for initialization
    public virtual void Start()
    {
        // Both lookups use exact object names; if either object is missing, the member accesses
        // that follow here and in Update throw.
        my_gg = GameObject.Find("gg");
        // GetComponent by type name returns a Component, and the as cast turns it into gg_script,
        // or null if the player has no such script.
        my_gg_script = my_gg.GetComponent("gg_script") as gg_script;
        my_camera = GameObject.Find("camera");

        // Sound plays only when the player's sound_enabled flag is exactly 1; audio is the
        // AudioSource on this same object.
        if (my_gg_script.sound_enabled == 1)
            audio.Play();
    }

    // Update is called once per frame
    public virtual void Update()
    {
        // Worked example: after 10 frames offset is -2.0, so part1 and part3 get texture offset
        // (0, -2) and part2 gets (0, 2).
        offset -= 0.2f;
        part1.renderer.material.mainTextureOffset = new Vector2(0, offset);
        part2.renderer.material.mainTextureOffset = new Vector2(0, -offset);
        part3.renderer.material.mainTextureOffset = new Vector2(0, offset);
        // part2 and part3 spin 30 degrees per frame in opposite directions around their local y
        // axis.
        part2.transform.Rotate(0, 30, 0);
        part3.transform.Rotate(0, -30, 0);

        // part4 jumps to a random extra roll between 0 and 360 degrees about z each frame, so it
        // flickers rather than turning smoothly.
        part4.transform.Rotate(0, 0, UnityEngine.Random.value * 360);
        del_rel++;
        // Unity defers Destroy to the end of the frame, so the rest of this Update, including one
        // last round of damage, still runs on frame 200.
        if (del_rel == 200)
            Destroy(gameObject);
        // The bomb snaps onto the player before projecting, so the hit test below uses the
        // player's current screen position.
        transform.position = my_gg.transform.position;

        // var is set to 1 just above, so this block runs on every frame.
        int var = 1;
        if (var == 1)
        {
            // Lists are rebuilt each frame, so enemies spawned after the bomb are included; a tag
            // with no live objects gives an empty array, and its loop does nothing.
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

            // Viewport x and y run from 0 to 1 across the visible screen, so the size thresholds
            // do not depend on screen resolution.
            pos_bullet = my_camera.camera.WorldToViewportPoint(transform.position);

            // Shared loop variable. The null test below uses Unity's overloaded equality, which
            // also treats already destroyed objects as null.
            GameObject curr_enemy = null;
            foreach (GameObject found in all_tank1)
            {
                curr_enemy = found;
                if (curr_enemy != null)
                    if (curr_enemy.transform.position.z < my_camera.transform.position.z + 450)
                    {
                        // Only enemies whose world z is less than the camera's z plus 450 are
                        // projected. This first group, tank1 through boss1, checks neither a lower
                        // z bound nor viewport y.
                        pos_enemy = my_camera.camera.WorldToViewportPoint(curr_enemy.transform.position);
                        // Worked example: bomb at viewport x 0.50 and tank at 0.58 gives point_x
                        // 0.08, inside the open interval -0.1 to 0.1, so the tank loses 10 hp. At
                        // 0.61 the gap of 0.11 misses. Both bounds are strict, so a gap of exactly
                        // 0.1 also misses.
                        point_x = pos_enemy.x - pos_bullet.x;
                        if (point_x > -tank1_size && point_x < tank1_size)
                        {
                            // Objects with this tag must carry a tank1_script. Otherwise the as
                            // cast yields null and the hp write throws. The same rule holds for
                            // each tag below with its own script.
                            curr_tank1_script = curr_enemy.GetComponent("tank1_script") as tank1_script;
                            // Damage repeats every frame: a tank that stays in the band for all
                            // 200 frames loses 2000 hp.
                            curr_tank1_script.hp -= 10;
                        }
                    }
            }
            // f16 through tank3 repeat the tank1 test exactly, each with its own size field and a
            // flat 10 hp per frame.
            foreach (GameObject found in all_f16)
            {
                curr_enemy = found;
                if (curr_enemy != null)
                    if (curr_enemy.transform.position.z < my_camera.transform.position.z + 450)
                    {
                        pos_enemy = my_camera.camera.WorldToViewportPoint(curr_enemy.transform.position);
                        point_x = pos_enemy.x - pos_bullet.x;
                        if (point_x > -f16_size && point_x < f16_size)
                        {
                            curr_f16_script = curr_enemy.GetComponent("f16_script") as f16_script;
                            curr_f16_script.hp -= 10;
                        }
                    }
            }
            foreach (GameObject found in all_ling)
            {
                curr_enemy = found;
                if (curr_enemy != null)
                    if (curr_enemy.transform.position.z < my_camera.transform.position.z + 450)
                    {
                        pos_enemy = my_camera.camera.WorldToViewportPoint(curr_enemy.transform.position);
                        point_x = pos_enemy.x - pos_bullet.x;
                        if (point_x > -ling_size && point_x < ling_size)
                        {
                            curr_ling_script = curr_enemy.GetComponent("ling_script") as ling_script;
                            curr_ling_script.hp -= 10;
                        }
                    }
            }
            foreach (GameObject found in all_mig29)
            {
                curr_enemy = found;
                if (curr_enemy != null)
                    if (curr_enemy.transform.position.z < my_camera.transform.position.z + 450)
                    {
                        pos_enemy = my_camera.camera.WorldToViewportPoint(curr_enemy.transform.position);
                        point_x = pos_enemy.x - pos_bullet.x;
                        if (point_x > -mig29_size && point_x < mig29_size)
                        {
                            curr_mig29_script = curr_enemy.GetComponent("mig29_script") as mig29_script;
                            curr_mig29_script.hp -= 10;
                        }
                    }
            }
            foreach (GameObject found in all_bronco)
            {
                curr_enemy = found;
                if (curr_enemy != null)
                    if (curr_enemy.transform.position.z < my_camera.transform.position.z + 450)
                    {
                        pos_enemy = my_camera.camera.WorldToViewportPoint(curr_enemy.transform.position);
                        point_x = pos_enemy.x - pos_bullet.x;
                        if (point_x > -bronco_size && point_x < bronco_size)
                        {
                            curr_bronco_script = curr_enemy.GetComponent("bronco_script") as bronco_script;
                            curr_bronco_script.hp -= 10;
                        }
                    }
            }
            foreach (GameObject found in all_stealth)
            {
                curr_enemy = found;
                if (curr_enemy != null)
                    if (curr_enemy.transform.position.z < my_camera.transform.position.z + 450)
                    {
                        pos_enemy = my_camera.camera.WorldToViewportPoint(curr_enemy.transform.position);
                        point_x = pos_enemy.x - pos_bullet.x;
                        if (point_x > -stealth_size && point_x < stealth_size)
                        {
                            curr_stealth_script = curr_enemy.GetComponent("stealth_script") as stealth_script;
                            curr_stealth_script.hp -= 10;
                        }
                    }
            }
            foreach (GameObject found in all_tank2)
            {
                curr_enemy = found;
                if (curr_enemy != null)
                    if (curr_enemy.transform.position.z < my_camera.transform.position.z + 450)
                    {
                        pos_enemy = my_camera.camera.WorldToViewportPoint(curr_enemy.transform.position);
                        point_x = pos_enemy.x - pos_bullet.x;
                        if (point_x > -tank2_size && point_x < tank2_size)
                        {
                            curr_tank2_script = curr_enemy.GetComponent("tank2_script") as tank2_script;
                            curr_tank2_script.hp -= 10;
                        }
                    }
            }
            foreach (GameObject found in all_f111)
            {
                curr_enemy = found;
                if (curr_enemy != null)
                    if (curr_enemy.transform.position.z < my_camera.transform.position.z + 450)
                    {
                        pos_enemy = my_camera.camera.WorldToViewportPoint(curr_enemy.transform.position);
                        point_x = pos_enemy.x - pos_bullet.x;
                        // With f111_size at 0.03 and the bomb at viewport x 0.50, an f111 is hit
                        // only between 0.47 and 0.53, exclusive.
                        if (point_x > -f111_size && point_x < f111_size)
                        {
                            curr_f111_script = curr_enemy.GetComponent("f111_script") as f111_script;
                            curr_f111_script.hp -= 10;
                        }
                    }
            }
            foreach (GameObject found in all_gunsite)
            {
                curr_enemy = found;
                if (curr_enemy != null)
                    if (curr_enemy.transform.position.z < my_camera.transform.position.z + 450)
                    {
                        pos_enemy = my_camera.camera.WorldToViewportPoint(curr_enemy.transform.position);
                        point_x = pos_enemy.x - pos_bullet.x;
                        // With the bomb at 0.50, the gunsite band runs from 0.30 to 0.70,
                        // exclusive.
                        if (point_x > -gunsite_size && point_x < gunsite_size)
                        {
                            curr_gunsite_script = curr_enemy.GetComponent("gunsite_script") as gunsite_script;
                            curr_gunsite_script.hp -= 10;
                        }
                    }
            }
            foreach (GameObject found in all_mig29_2)
            {
                curr_enemy = found;
                if (curr_enemy != null)
                    if (curr_enemy.transform.position.z < my_camera.transform.position.z + 450)
                    {
                        pos_enemy = my_camera.camera.WorldToViewportPoint(curr_enemy.transform.position);
                        point_x = pos_enemy.x - pos_bullet.x;
                        if (point_x > -mig29_2_size && point_x < mig29_2_size)
                        {
                            curr_mig29_2_script = curr_enemy.GetComponent("mig29_2_script") as mig29_2_script;
                            curr_mig29_2_script.hp -= 10;
                        }
                    }
            }
            foreach (GameObject found in all_truck)
            {
                curr_enemy = found;
                if (curr_enemy != null)
                    if (curr_enemy.transform.position.z < my_camera.transform.position.z + 450)
                    {
                        pos_enemy = my_camera.camera.WorldToViewportPoint(curr_enemy.transform.position);
                        point_x = pos_enemy.x - pos_bullet.x;
                        if (point_x > -truck_size && point_x < truck_size)
                        {
                            curr_truck_script = curr_enemy.GetComponent("truck_script") as truck_script;
                            curr_truck_script.hp -= 10;
                        }
                    }
            }
            foreach (GameObject found in all_tank3)
            {
                curr_enemy = found;
                if (curr_enemy != null)
                    if (curr_enemy.transform.position.z < my_camera.transform.position.z + 450)
                    {
                        pos_enemy = my_camera.camera.WorldToViewportPoint(curr_enemy.transform.position);
                        point_x = pos_enemy.x - pos_bullet.x;
                        if (point_x > -tank3_size && point_x < tank3_size)
                        {
                            curr_tank3_script = curr_enemy.GetComponent("tank3_script") as tank3_script;
                            curr_tank3_script.hp -= 10;
                        }
                    }
            }
            foreach (GameObject found in all_boss1)
            {
                curr_enemy = found;
                if (curr_enemy != null)
                    if (curr_enemy.transform.position.z < my_camera.transform.position.z + 450)
                    {
                        pos_enemy = my_camera.camera.WorldToViewportPoint(curr_enemy.transform.position);
                        point_x = pos_enemy.x - pos_bullet.x;
                        if (point_x > -boss1_size && point_x < boss1_size)
                        {
                            curr_boss1_script = curr_enemy.GetComponent("boss1_script") as boss1_script;
                            // boss1 loses 1 hp only when the roll exceeds 0.5, which happens on
                            // about half of the frames it spends in the band. Over 200 frames that
                            // averages roughly 100 hp.
                            if (UnityEngine.Random.value > 0.5)
                                curr_boss1_script.hp -= 1;
                        }
                    }
            }
            foreach (GameObject found in all_boss2)
            {
                curr_enemy = found;
                if (curr_enemy != null)
                    if (curr_enemy.transform.position.z < my_camera.transform.position.z + 450)
                        if (curr_enemy.transform.position.z > my_camera.transform.position.z)
                        {
                            // From boss2 on, each enemy must also have a world z greater than the
                            // camera's, giving a window of up to 450 units ahead. Its viewport y
                            // must also lie strictly between 0 and 1, meaning it is vertically
                            // inside the screen.
                            pos_enemy = my_camera.camera.WorldToViewportPoint(curr_enemy.transform.position);
                            point_x = pos_enemy.x - pos_bullet.x;
                            if (pos_enemy.y > 0 && pos_enemy.y < 1)
                                if (point_x > -boss2_size && point_x < boss2_size)
                                {
                                    curr_boss2_script = curr_enemy.GetComponent("boss2_script") as boss2_script;
                                    // A roll above 0.4 gives boss2 a 60% chance per frame of
                                    // losing 1 hp, about 120 hp over the bomb's 200 frames.
                                    if (UnityEngine.Random.value > 0.4f)
                                        curr_boss2_script.hp -= 1;
                                }
                        }
            }
            foreach (GameObject found in all_boss3)
            {
                curr_enemy = found;
                if (curr_enemy != null)
                    if (curr_enemy.transform.position.z < my_camera.transform.position.z + 450)
                        if (curr_enemy.transform.position.z > my_camera.transform.position.z)
                        {
                            pos_enemy = my_camera.camera.WorldToViewportPoint(curr_enemy.transform.position);
                            point_x = pos_enemy.x - pos_bullet.x;
                            if (pos_enemy.y > 0 && pos_enemy.y < 1)
                                if (point_x > -boss3_size && point_x < boss3_size)
                                {
                                    curr_boss3_script = curr_enemy.GetComponent("boss3_script") as boss3_script;
                                    // boss3 uses the wider 0.2 band and loses 4 hp on about half
                                    // the frames, averaging roughly 400 hp over 200 frames.
                                    if (UnityEngine.Random.value > 0.5)
                                        curr_boss3_script.hp -= 4;
                                }
                        }
            }
            foreach (GameObject found in all_train1)
            {
                curr_enemy = found;
                if (curr_enemy != null)
                    if (curr_enemy.transform.position.z < my_camera.transform.position.z + 450)
                        if (curr_enemy.transform.position.z > my_camera.transform.position.z)
                        {
                            pos_enemy = my_camera.camera.WorldToViewportPoint(curr_enemy.transform.position);
                            point_x = pos_enemy.x - pos_bullet.x;
                            if (pos_enemy.y > 0 && pos_enemy.y < 1)
                                if (point_x > -train1_size && point_x < train1_size)
                                {
                                    curr_train1_script = curr_enemy.GetComponent("train1_script") as train1_script;
                                    // train1 loses 1 hp on about half the frames it spends in the
                                    // band.
                                    if (UnityEngine.Random.value > 0.5)
                                        curr_train1_script.hp -= 1;
                                }
                        }
            }
            foreach (GameObject found in all_train2)
            {
                curr_enemy = found;
                if (curr_enemy != null)
                    if (curr_enemy.transform.position.z < my_camera.transform.position.z + 450)
                        if (curr_enemy.transform.position.z > my_camera.transform.position.z)
                        {
                            pos_enemy = my_camera.camera.WorldToViewportPoint(curr_enemy.transform.position);
                            point_x = pos_enemy.x - pos_bullet.x;
                            if (pos_enemy.y > 0 && pos_enemy.y < 1)
                                if (point_x > -train1_size && point_x < train1_size)
                                {
                                    curr_train2_script = curr_enemy.GetComponent("train2_script") as train2_script;
                                    // A hit costs train2 2 hp, again only on about half the
                                    // frames.
                                    if (UnityEngine.Random.value > 0.5)
                                        curr_train2_script.hp -= 2;
                                }
                        }
            }
            foreach (GameObject found in all_booth)
            {
                curr_enemy = found;
                if (curr_enemy != null)
                    if (curr_enemy.transform.position.z < my_camera.transform.position.z + 450)
                        if (curr_enemy.transform.position.z > my_camera.transform.position.z)
                            if (UnityEngine.Random.value > 0.5)
                            {
                                // For booth the coin flip comes before the projection, so about
                                // half the frames skip the test entirely; a hit that passes
                                // removes 5 hp.
                                pos_enemy = my_camera.camera.WorldToViewportPoint(curr_enemy.transform.position);
                                point_x = pos_enemy.x - pos_bullet.x;
                                if (pos_enemy.y > 0 && pos_enemy.y < 1)
                                    if (point_x > -booth_size && point_x < booth_size)
                                    {
                                        curr_booth_script = curr_enemy.GetComponent("booth_script") as booth_script;
                                        curr_booth_script.hp -= 5;
                                    }
                            }
            }
            foreach (GameObject found in all_boss5_core)
            {
                curr_enemy = found;
                if (curr_enemy != null)
                    if (curr_enemy.transform.position.z < my_camera.transform.position.z + 450)
                        if (curr_enemy.transform.position.z > my_camera.transform.position.z)
                            if (UnityEngine.Random.value > 0.5)
                            {
                                // Like booth, boss5_core rolls before projecting; a hit that
                                // passes removes only 1 hp.
                                pos_enemy = my_camera.camera.WorldToViewportPoint(curr_enemy.transform.position);
                                point_x = pos_enemy.x - pos_bullet.x;
                                if (pos_enemy.y > 0 && pos_enemy.y < 1)
                                    if (point_x > -boss5_core_size && point_x < boss5_core_size)
                                    {
                                        curr_boss5_core_script = curr_enemy.GetComponent("boss5_core_script") as boss5_core_script;
                                        curr_boss5_core_script.hp -= 1;
                                    }
                            }
            }
            foreach (GameObject found in all_kosmo)
            {
                curr_enemy = found;
                if (curr_enemy != null)
                    if (curr_enemy.transform.position.z < my_camera.transform.position.z + 450)
                        if (curr_enemy.transform.position.z > my_camera.transform.position.z)
                        {
                            pos_enemy = my_camera.camera.WorldToViewportPoint(curr_enemy.transform.position);
                            point_x = pos_enemy.x - pos_bullet.x;
                            if (pos_enemy.y > 0 && pos_enemy.y < 1)
                                if (point_x > -kosmo_size && point_x < kosmo_size)
                                {
                                    curr_kosmo_script = curr_enemy.GetComponent("kosmo_script") as kosmo_script;
                                    // kosmo loses 3 hp on about half the frames it spends in the
                                    // band.
                                    if (UnityEngine.Random.value > 0.5)
                                        curr_kosmo_script.hp -= 3;
                                }
                        }
            }
            foreach (GameObject found in all_boss4)
            {
                curr_enemy = found;
                if (curr_enemy != null)
                    if (curr_enemy.transform.position.z < my_camera.transform.position.z + 450)
                        if (curr_enemy.transform.position.z > my_camera.transform.position.z)
                        {
                            pos_enemy = my_camera.camera.WorldToViewportPoint(curr_enemy.transform.position);
                            point_x = pos_enemy.x - pos_bullet.x;
                            if (pos_enemy.y > 0 && pos_enemy.y < 1)
                                if (point_x > -boss4_size && point_x < boss4_size)
                                {
                                    curr_boss4_script = curr_enemy.GetComponent("boss4_script") as boss4_script;
                                    // boss4 loses 2 hp on about half the frames, averaging roughly
                                    // 200 hp if it stays in the band for the whole 200 frames.
                                    if (UnityEngine.Random.value > 0.5)
                                        curr_boss4_script.hp -= 2;
                                }
                        }
            }
        }

        // On every 15th frame the counter wraps to 0 and pos receives the bomb's current viewport
        // position.
        screen_verefy++;
        if (screen_verefy == 15)
        {
            screen_verefy = 0;
            pos = my_camera.camera.WorldToViewportPoint(transform.position);
        }
    }

    /// <summary>
    /// Disabling the component stops Unity from calling Update, which freezes the animation, the
    /// lifetime count and the damage together.
    /// </summary>
    public virtual void pause()
    {
        enabled = false;
    }

    /// <summary>
    /// Re-enabling resumes Update. del_rel keeps its value, so a paused bomb still expires after
    /// 200 updates in total.
    /// </summary>
    public virtual void play()
    {
        enabled = true;
    }
}
