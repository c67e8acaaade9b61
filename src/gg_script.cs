/*
 * Each frame this component steers its object toward the pointer in the "camera" object's
 * viewport, keeps it inside the visible area, fires prefabs on frame-count timers set by stored
 * upgrade levels, and scrolls itself and the camera forward along z. Start reads money and levels
 * from PlayerPrefs string keys, using fallbacks when a key is empty, and finds the "joy" and
 * "camera" objects that Update reads, so Start must run before Update. hp, dead, activate,
 * invisibility and life_level are shared by Update's damage checks, its death branch and
 * OnCollisionStay. pause and play switch enabled, which stops or resumes Update.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using Random = UnityEngine.Random;

[Serializable]
public class gg_script : MonoBehaviour
{
    /// <summary>
    /// Respawn countdown in frames. While above zero, pointer steering is skipped and the object is
    /// pulled forward and centred under the camera.
    /// </summary>
    private int activate;

    private GameObject my_joy;

    private joy_script my_joy_script;

    private GameObject my_camera;

    /// <summary>
    /// Last x at which the object was inside the viewport horizontally. Update restores x to it
    /// when the object leaves the 0..1 range.
    /// </summary>
    private float pre_x;

    private float pre_z;

    private Vector3 pos;

    /// <summary>
    /// Frame counter for the main guns, compared with gun_rel and reset once it passes it.
    /// </summary>
    private int weap_rel;

    public int weapon;

    private GameObject shell;

    private Vector3 cannon_position1;

    private Vector3 cannon_position2;

    public int activate_fire;

    private float joy_x;

    private float joy_y;

    /// <summary>
    /// smooth_touch is set in Start but never read in this class.
    /// </summary>
    private float smooth_touch;

    private float test_x;

    private float test_y;

    public int fps_mode;

    /// <summary>
    /// x position from the previous frame, compared with the current x to choose the bank
    /// direction.
    /// </summary>
    private float pre_x2;

    public int money;

    public int dead;

    public GameObject vint;

    public GameObject gun_pref;

    public GameObject triple_gun_pref;

    public GameObject opt_gun_pref;

    public GameObject rocket_pref;

    public GameObject exp1;

    public GameObject exp2;

    public GameObject bomb1;

    public GameObject bomb2;

    public GameObject bomb3;

    public int curr_helicopter;

    public float speed;

    /// <summary>
    /// Main gun interval in frames. Update derives it from reload_level every frame, so writes from
    /// elsewhere are overwritten when the level is 1 to 4.
    /// </summary>
    public int gun_rel;

    public int reload_level;

    public int weapon_level;

    public int rocket_level;

    public int life_level;

    public int bomb_level;

    public float scroll_speed;

    /// <summary>
    /// Camera shake strength. It decays by 0.4 per frame and sets the largest random offset applied
    /// to the camera.
    /// </summary>
    public float shake;

    /// <summary>
    /// Camera z with no shake added. It advances with the scroll and is what the camera snaps back
    /// to.
    /// </summary>
    private float camera_z;

    private float pre_camera_x;

    public float hp;

    public float bonus_chance;

    private float point_x;

    private float point_y;

    /// <summary>
    /// Half-extent of the hit box, measured in viewport units rather than world units.
    /// </summary>
    private float gg_size;

    private Vector3 pos_bullet;

    private int rocket_rel;

    /// <summary>
    /// When non-zero, hp is forced to this value every frame after damage is applied.
    /// </summary>
    public int freeze_hp;

    private string load_money;

    private string load_reload_level;

    private string load_weapon_level;

    private string load_bomb_level;

    private string load_rocket_level;

    private string load_life_level;

    public AudioClip sound_damage;

    public AudioClip sound_gg_exp;

    public AudioClip sound_lose;

    private int one_dead_sound;

    /// <summary>
    /// Counts frames so projectile hit tests run only on every third frame.
    /// </summary>
    private int verefy_damage;

    public int boss_time;

    private int bullet_opt_rel;

    /// <summary>
    /// Frame interval for the angled side shots when reload_level is above 2.
    /// </summary>
    private int bullet_opt_need;

    /// <summary>
    /// Frames left during which OnCollisionStay deals no contact damage; it counts down by one per
    /// frame.
    /// </summary>
    public int invisibility;

    public int sound_enabled;

    public int music_enabled;

    /// <summary>
    /// Field defaults. Start overwrites most of them, except weapon and fps_mode.
    /// </summary>
    public gg_script()
    {
        weapon = 4;
        fps_mode = 1;
        money = 10000;
        curr_helicopter = 1;
        speed = 10;
        bonus_chance = 0.05f;
        bullet_opt_need = 10;
        sound_enabled = 1;
        music_enabled = 1;
    }

    public virtual void Start()
    {
        // Sound and music flags are stored as strings and parsed as floats. Elsewhere only the
        // value 1 enables playback.
        sound_enabled = (int)UnityBuiltins.parseFloat(PlayerPrefs.GetString("sound_enabled"));
        music_enabled = (int)UnityBuiltins.parseFloat(PlayerPrefs.GetString("music_enabled"));
        shake = 0;
        gun_rel = 7;
        activate_fire = 1;
        bonus_chance = 0.05f;
        hp = 100f;
        speed = 99.4f;
        smooth_touch = 2;
        // This assignment is replaced by the stored value a few lines below.
        curr_helicopter = 2;
        scroll_speed = 0.7f;
        gg_size = 0.04f;
        my_joy = GameObject.Find("joy");
        my_joy_script = my_joy.GetComponent("joy_script") as joy_script;
        my_camera = GameObject.Find("camera");
        pre_x = transform.position.x;
        pre_z = transform.position.z;
        camera_z = my_camera.transform.position.z;
        // These level defaults are replaced by the parsed PlayerPrefs values at the end of Start.
        reload_level = 1;
        weapon_level = 1;
        rocket_level = 0;
        life_level = 2;
        bomb_level = 1;
        // Stored index plus one, so a stored "1" selects rotation case 2 in Update.
        curr_helicopter = (int)(1 + UnityBuiltins.parseFloat(PlayerPrefs.GetString("current_helic")));
        gameObject.name = "gg";
        // Fixes the object's height at 54 while keeping its x and z.
        var y = 54;
        var start_pos = transform.position;
        start_pos.y = y;
        transform.position = start_pos;
        load_money = PlayerPrefs.GetString("money");
        // Each empty key gets a fallback: money 1000, reload 1, weapon 1, bomb 3, life 3, rocket
        // 0.
        if (load_money == string.Empty) load_money = "1000";
        load_reload_level = PlayerPrefs.GetString("reload_level");
        if (load_reload_level == string.Empty) load_reload_level = "1";
        load_weapon_level = PlayerPrefs.GetString("weapon_level");
        if (load_weapon_level == string.Empty) load_weapon_level = "1";
        load_bomb_level = PlayerPrefs.GetString("bomb_level");
        if (load_bomb_level == string.Empty) load_bomb_level = "3";
        load_life_level = PlayerPrefs.GetString("life_level");
        if (load_life_level == string.Empty) load_life_level = "3";
        load_rocket_level = PlayerPrefs.GetString("rocket_level");
        if (load_rocket_level == string.Empty) load_rocket_level = "0";
        money = (int)UnityBuiltins.parseFloat(load_money);
        reload_level = (int)UnityBuiltins.parseFloat(load_reload_level);
        weapon_level = (int)UnityBuiltins.parseFloat(load_weapon_level);
        bomb_level = (int)UnityBuiltins.parseFloat(load_bomb_level);
        life_level = (int)UnityBuiltins.parseFloat(load_life_level);
        rocket_level = (int)UnityBuiltins.parseFloat(load_rocket_level);
    }

    public virtual void Update()
    {
        // hp above 100 drains by 0.1 per frame. A value that would drop below 100 is clamped to
        // 100, so 100.05 becomes 100 rather than 99.95.
        if (!(hp <= 100))
        {
            hp -= .1f;
            if (!(hp >= 100)) hp = 100;
        }
        // Speed follows the joystick slider, for example slide_value 1 gives 99.6.
        speed = 98 + my_joy_script.slide_value * 1.6f;
        // Reload table: level 1 to 4 maps gun_rel to 9, 8, 7, 6 and bullet_opt_need to 15, 13, 13,
        // 11. Other levels keep whatever values were last set.
        if (reload_level == 1)
        {
            gun_rel = 9;
            bullet_opt_need = 15;
        }
        if (reload_level == 2)
        {
            gun_rel = 8;
            bullet_opt_need = 13;
        }
        if (reload_level == 3)
        {
            gun_rel = 7;
            bullet_opt_need = 13;
        }
        if (reload_level == 4)
        {
            gun_rel = 6;
            bullet_opt_need = 11;
        }
        if (activate == 0)
        {
            // Compares the object's viewport position with the pointer position, normalised to
            // 0..1 by screen size.
            var view_point = my_camera.camera.WorldToViewportPoint(transform.position);
            var x = Input.mousePosition.x / Screen.width;
            var y = Input.mousePosition.y / Screen.height;
            var distance = Vector2.Distance(new Vector2(view_point.x, view_point.y), new Vector2(Input.mousePosition.x / Screen.width, Input.mousePosition.y / Screen.height));
            // Within 0.01 viewport units of the pointer, no new velocity is set and the rigidbody
            // keeps its previous velocity.
            if (!(distance <= .01f))
            {
                // The angle points from the pointer to the object, so negating cos and sin gives a
                // velocity toward the pointer on the x/z plane.
                var angle = Mathf.Atan2(view_point.y - y, view_point.x - x);
                // Speed grows with the gap. A gap of 0.05 with slide_value 1 gives 500, and any
                // result below 10 is raised to 10.
                distance *= 10000 * my_joy_script.slide_value;
                if (!(distance >= 10)) distance = 10;
                rigidbody.velocity = new Vector3(Mathf.Cos(angle) * -distance, 0, Mathf.Sin(angle) * -distance);
            }
            pos = my_camera.camera.WorldToViewportPoint(transform.position);
            // Only a strictly inside x updates pre_x. At or past either edge, x is put back to the
            // last inside value.
            if (!(pos.x <= 0) && !(pos.x >= 1))
            {
                pre_x = transform.position.x;
            }
            else
            {
                var back_x = pre_x;
                var back_pos = transform.position;
                back_pos.x = back_x;
                transform.position = back_pos;
            }
            // The object may not rise above 80% of the viewport height.
            var max_y = .8f;
            if (!(pos.y <= 0) && !(pos.y >= max_y))
            {
                pre_z = transform.position.z;
                pos = my_camera.camera.WorldToViewportPoint(transform.position);
                // Steps x by 10 units until the viewport x is back within 0..1, re-projecting
                // after each step.
                while (pos.x < 0 || pos.x > 1)
                {
                    if (!(pos.x <= 1))
                    {
                        var left_x = transform.position.x - 10;
                        var left_pos = transform.position;
                        left_pos.x = left_x;
                        transform.position = left_pos;
                    }
                    if (!(pos.x >= 0))
                    {
                        var right_x = transform.position.x + 10;
                        var right_pos = transform.position;
                        right_pos.x = right_x;
                        transform.position = right_pos;
                    }
                    pos = my_camera.camera.WorldToViewportPoint(transform.position);
                }
            }
            else
            {
                // Pushes z forward in 3-unit steps while below the bottom edge. pos is sampled
                // before each move, so the loop ends one step after the object is back inside.
                if (!(pos.y >= 0))
                    while (pos.y < 0)
                    {
                        pos = my_camera.camera.WorldToViewportPoint(transform.position);
                        var up_z = transform.position.z + 3;
                        var up_pos = transform.position;
                        up_pos.z = up_z;
                        transform.position = up_pos;
                    }
                // Same as above, but pushing z back while above max_y.
                if (!(pos.y <= max_y))
                    while (pos.y > max_y)
                    {
                        pos = my_camera.camera.WorldToViewportPoint(transform.position);
                        var down_z = transform.position.z - 3;
                        var down_pos = transform.position;
                        down_pos.z = down_z;
                        transform.position = down_pos;
                    }
            }
        }
        weap_rel++;
        // The two twin-gun spawn points sit 5 units left and right of the object.
        cannon_position1 = new Vector3(transform.position.x - 5, transform.position.y, transform.position.z);
        cannon_position2 = new Vector3(transform.position.x + 5, transform.position.y, transform.position.z);
        if (activate_fire == 1)
        {
            // The else binds to the inner if. Once the counter reaches gun_rel, level 1 fires the
            // twin guns and any other weapon_level fires one triple shot 3 units ahead.
            if (weap_rel >= gun_rel) if (weapon_level == 1)
            {
                Instantiate(gun_pref, cannon_position1, Quaternion.Euler(0, 0, 0));
                Instantiate(gun_pref, cannon_position2, Quaternion.Euler(0, 0, 0));
            }
            else Instantiate(triple_gun_pref, new Vector3(transform.position.x, transform.position.y, transform.position.z + 3), Quaternion.Euler(0, 0, 0));
            // Above reload level 2, side shots use their own counter. For example, bullet_opt_need
            // 13 fires on every 14th frame.
            if (reload_level > 2)
            {
                bullet_opt_rel++;
                if (bullet_opt_rel > bullet_opt_need)
                {
                    bullet_opt_rel = 0;
                    // Weapon level 3 adds a pair of shells at 20 and 340 degrees of yaw.
                    if (weapon_level >= 3)
                    {
                        shell = (GameObject) Instantiate(opt_gun_pref, transform.position, Quaternion.Euler(0, 20, 0));
                        shell.transform.rotation = Quaternion.Euler(0, 20, 0);
                        shell = (GameObject) Instantiate(opt_gun_pref, transform.position, Quaternion.Euler(0, 0, 0));
                        shell.transform.rotation = Quaternion.Euler(0, 340, 0);
                    }
                    // Level 4 or higher adds a second pair at 40 and 320 degrees, making four
                    // angled shells.
                    if (weapon_level >= 4)
                    {
                        shell = (GameObject) Instantiate(opt_gun_pref, transform.position, Quaternion.Euler(0, 0, 0));
                        shell.transform.Rotate(0, 40, 0);
                        shell = (GameObject) Instantiate(opt_gun_pref, transform.position, Quaternion.Euler(0, 0, 0));
                        shell.transform.Rotate(0, 320, 0);
                    }
                }
            }
            else
            {
                // At reload level 2 or below, the angled shots use gun_pref and fire only on the
                // frame where weap_rel passes gun_rel.
                if (weapon_level >= 3 && weap_rel > gun_rel)
                {
                    shell = (GameObject) Instantiate(gun_pref, transform.position, Quaternion.Euler(0, 20, 0));
                    shell.transform.rotation = Quaternion.Euler(0, 20, 0);
                    shell = (GameObject) Instantiate(gun_pref, transform.position, Quaternion.Euler(0, 0, 0));
                    shell.transform.rotation = Quaternion.Euler(0, 340, 0);
                }
                if (weapon_level >= 4 && weap_rel > gun_rel)
                {
                    shell = (GameObject) Instantiate(gun_pref, transform.position, Quaternion.Euler(0, 0, 0));
                    shell.transform.Rotate(0, 40, 0);
                    shell = (GameObject) Instantiate(gun_pref, transform.position, Quaternion.Euler(0, 0, 0));
                    shell.transform.Rotate(0, 320, 0);
                }
            }
            // The reset happens only after the count exceeds gun_rel. With gun_rel 9, the main
            // guns fire at counts 9 and 10 and the cycle lasts 10 frames.
            if (weap_rel > gun_rel) weap_rel = 0;
            rocket_rel++;
            // Rocket levels 1 to 4 fire every 81, 71, 61 or 51 frames. Level 0 never fires.
            if (rocket_level == 1 && rocket_rel > 80)
            {
                rocket_rel = 0;
                Instantiate(rocket_pref, transform.position, transform.rotation);
            }
            if (rocket_level == 2 && rocket_rel > 70)
            {
                rocket_rel = 0;
                Instantiate(rocket_pref, transform.position, transform.rotation);
            }
            if (rocket_level == 3 && rocket_rel > 60)
            {
                rocket_rel = 0;
                Instantiate(rocket_pref, transform.position, transform.rotation);
            }
            if (rocket_level == 4 && rocket_rel > 50)
            {
                rocket_rel = 0;
                Instantiate(rocket_pref, transform.position, transform.rotation);
            }
        }
        // Camera x closes 1/18 of its gap to the object each frame. For example, camera 900 and
        // object 918 gives 901. It snaps to the object's x if it overshoots.
        if (!(my_camera.transform.position.x >= transform.position.x))
        {
            var follow_right_x = my_camera.transform.position.x + (transform.position.x - my_camera.transform.position.x) / 18;
            var follow_right_pos = my_camera.transform.position;
            follow_right_pos.x = follow_right_x;
            my_camera.transform.position = follow_right_pos;
            if (!(my_camera.transform.position.x <= transform.position.x))
            {
                var snap_right_x = transform.position.x;
                var snap_right_pos = my_camera.transform.position;
                snap_right_pos.x = snap_right_x;
                my_camera.transform.position = snap_right_pos;
            }
        }
        if (!(my_camera.transform.position.x <= transform.position.x))
        {
            var follow_left_x = my_camera.transform.position.x - (my_camera.transform.position.x - transform.position.x) / 18;
            var follow_left_pos = my_camera.transform.position;
            follow_left_pos.x = follow_left_x;
            my_camera.transform.position = follow_left_pos;
            if (!(my_camera.transform.position.x >= transform.position.x))
            {
                var snap_left_x = transform.position.x;
                var snap_left_pos = my_camera.transform.position;
                snap_left_pos.x = snap_left_x;
                my_camera.transform.position = snap_left_pos;
            }
        }
        // Camera x is then clamped to the range 880..920, after the follow step.
        if (!(my_camera.transform.position.x >= 880))
        {
            var min_x = 880;
            var min_pos = my_camera.transform.position;
            min_pos.x = min_x;
            my_camera.transform.position = min_pos;
        }
        if (!(my_camera.transform.position.x <= 920))
        {
            var max_x = 920;
            var max_pos = my_camera.transform.position;
            max_pos.x = max_x;
            my_camera.transform.position = max_pos;
        }
        // Object and camera advance by the same z step, so their z gap is unchanged. camera_z
        // tracks the unshaken camera z.
        var gg_z = transform.position.z + scroll_speed / fps_mode;
        var gg_scroll_pos = transform.position;
        gg_scroll_pos.z = gg_z;
        transform.position = gg_scroll_pos;
        var cam_z = my_camera.transform.position.z + scroll_speed / fps_mode;
        var cam_scroll_pos = my_camera.transform.position;
        cam_scroll_pos.z = cam_z;
        my_camera.transform.position = cam_scroll_pos;
        camera_z += scroll_speed / fps_mode;
        // Moving right eases the roll toward -45 degrees and moving left toward 45, at 10% per
        // frame.
        if (!(pre_x2 >= transform.position.x)) transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(transform.rotation.eulerAngles.x, transform.rotation.eulerAngles.y, -45), .1f);
        if (!(pre_x2 <= transform.position.x)) transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(transform.rotation.eulerAngles.x, transform.rotation.eulerAngles.y, 45), .1f);
        // When x equals pre_x, the quaternion's z component is zeroed and slerped at 30%, easing
        // the roll back toward level.
        if (transform.position.x == pre_x) transform.rotation = Quaternion.Slerp(transform.rotation, new Quaternion(transform.rotation[0], transform.rotation[1], 0, transform.rotation[3]), .3f);
        pre_x2 = transform.position.x;
        // Shake offsets x and z by -shake and then +shake times a random value in 0..2, giving a
        // net offset between -shake and +shake. Half the time z is reset to camera_z.
        if (!(shake <= 0))
        {
            shake -= .4f;
            if (!(shake >= 0)) shake = 0;
            var shake_x1 = my_camera.transform.position.x - shake;
            var shake_pos1 = my_camera.transform.position;
            shake_pos1.x = shake_x1;
            my_camera.transform.position = shake_pos1;
            var shake_x2 = my_camera.transform.position.x + shake * (Random.value * 2);
            var shake_pos2 = my_camera.transform.position;
            shake_pos2.x = shake_x2;
            my_camera.transform.position = shake_pos2;
            var shake_z1 = my_camera.transform.position.z - shake;
            var shake_pos3 = my_camera.transform.position;
            shake_pos3.z = shake_z1;
            my_camera.transform.position = shake_pos3;
            var shake_z2 = my_camera.transform.position.z + shake * (Random.value * 2);
            var shake_pos4 = my_camera.transform.position;
            shake_pos4.z = shake_z2;
            my_camera.transform.position = shake_pos4;
            if (!(Random.value <= .5f))
            {
                var reset_z = camera_z;
                var reset_pos = my_camera.transform.position;
                reset_pos.z = reset_z;
                my_camera.transform.position = reset_pos;
            }
        }
        else
        {
            // Without shake, the camera z is locked to camera_z every frame.
            pre_camera_x = my_camera.transform.position.x;
            var rest_z = camera_z;
            var rest_pos = my_camera.transform.position;
            rest_pos.z = rest_z;
            my_camera.transform.position = rest_pos;
        }
        if (dead == 0)
        {
            verefy_damage++;
            // Hit tests run once every three frames, and only while dead is 0.
            if (verefy_damage == 3)
            {
                verefy_damage = 0;
                var gg_view = my_camera.camera.WorldToViewportPoint(transform.position);
                var enemy_bullets = GameObject.FindGameObjectsWithTag("bullet1");
                foreach (var enm_bullet in enemy_bullets) if (enm_bullet != null)
                    {
                        pos_bullet = my_camera.camera.WorldToViewportPoint(enm_bullet.transform.position);
                        point_x = pos_bullet.x - gg_view.x;
                        point_y = pos_bullet.y - gg_view.y;
                        // Tag bullet1 uses a narrow box of ±0.02 in x and ±0.052 in y. Damage is 7
                        // times the bullet's x scale, so a scale of 2 costs 14 hp.
                        if (!(point_x <= -gg_size / 2) && !(point_x >= gg_size / 2) && !(point_y <= -gg_size * 1.3f) && !(point_y >= gg_size * 1.3f))
                        {
                            if (sound_enabled == 1) AudioSource.PlayClipAtPoint(sound_damage, transform.position);
                            var script = enm_bullet.GetComponent("enemy_bullet1_script") as enemy_bullet1_script;
                            hp -= script.transform.localScale.x * 7;
                            Destroy(enm_bullet.gameObject);
                        }
                    }
                var bomb1_bullets = GameObject.FindGameObjectsWithTag("bullet2");
                foreach (var enm_bullet in bomb1_bullets) if (enm_bullet != null)
                    {
                        pos_bullet = my_camera.camera.WorldToViewportPoint(enm_bullet.transform.position);
                        point_x = pos_bullet.x - gg_view.x;
                        point_y = pos_bullet.y - gg_view.y;
                        // Tags bullet2 and booth_bullet use a ±0.04 square box and cost a fixed 30
                        // hp. invisibility is not checked in any of these tests.
                        if (!(point_x <= -gg_size) && !(point_x >= gg_size) && !(point_y <= -gg_size) && !(point_y >= gg_size))
                        {
                            hp -= 30;
                            Destroy(enm_bullet.gameObject);
                            // The explosion can still read the bullet's transform because Unity's
                            // Destroy takes effect only after the current update.
                            Instantiate(exp1, enm_bullet.transform.position, enm_bullet.transform.rotation);
                            if (sound_enabled == 1) AudioSource.PlayClipAtPoint(sound_damage, transform.position);
                        }
                    }
                var booth_bullets = GameObject.FindGameObjectsWithTag("booth_bullet");
                foreach (var enm_bullet in booth_bullets) if (enm_bullet != null)
                    {
                        pos_bullet = my_camera.camera.WorldToViewportPoint(enm_bullet.transform.position);
                        point_x = pos_bullet.x - gg_view.x;
                        point_y = pos_bullet.y - gg_view.y;
                        if (!(point_x <= -gg_size) && !(point_x >= gg_size) && !(point_y <= -gg_size) && !(point_y >= gg_size))
                        {
                            hp -= 30;
                            Destroy(enm_bullet.gameObject);
                            Instantiate(exp1, enm_bullet.transform.position, enm_bullet.transform.rotation);
                            if (sound_enabled == 1) AudioSource.PlayClipAtPoint(sound_damage, transform.position);
                        }
                    }
            }
        }
        // Applied after damage, so a positive freeze_hp keeps the death check below from firing.
        if (freeze_hp != 0) hp = freeze_hp;
        if (invisibility > 0) invisibility--;
        // On losing all hp: one life is removed, hp resets to 100 and 100 frames of respawn begin.
        // A bomb3 with time 200 and 200 frames of invisibility are granted only if no
        // "bomb3(Clone)" exists and lives remain.
        if (!(hp > 0))
        {
            activate = 100;
            life_level--;
            hp = 100;
            if (GameObject.Find("bomb3(Clone)") == null && life_level != -1)
            {
                var bomb = (GameObject) Instantiate(bomb3, transform.position, transform.rotation);
                var script = bomb.GetComponent("bomb3_script") as bomb3_script;
                script.time = 200;
                invisibility = 200;
            }
            if (dead == 0)
            {
                shake = 10;
                Instantiate(exp2, transform.position, transform.rotation);
            }
            // Moves the object 500 units behind the camera in z. The respawn branch then recovers
            // this gap at 5 per frame over 100 frames.
            var away_z = my_camera.transform.position.z - 500;
            var away_pos = transform.position;
            away_pos.z = away_z;
            transform.position = away_pos;
            // Weapon, rocket and reload levels each have an independent 50% chance of dropping one
            // step, never below 1.
            if (!(Random.value <= .5f) && weapon_level > 1) weapon_level--;
            if (!(Random.value <= .5f) && rocket_level > 1) rocket_level--;
            if (!(Random.value <= .5f) && reload_level > 1) reload_level--;
            // Game over. Because hp is left at 0, this branch runs again on later frames, keeping
            // the object pushed behind the camera while dead stays 1. The lose clip plays once and
            // depends on music_enabled.
            if (life_level == -1)
            {
                life_level = 0;
                hp = 0;
                if (dead == 0)
                {
                    dead = 1;
                    if (music_enabled == 1) AudioSource.PlayClipAtPoint(sound_lose, transform.position);
                }
                activate_fire = 0;
                scroll_speed = 0;
            }
        }
        if (activate > 0)
        {
            activate--;
            // Each respawn frame adds 5 to z and sets x to the camera's x. Steering is off because
            // activate is non-zero.
            var respawn_z = transform.position.z + 5;
            var respawn_z_pos = transform.position;
            respawn_z_pos.z = respawn_z;
            transform.position = respawn_z_pos;
            var respawn_x = my_camera.transform.position.x;
            var respawn_x_pos = transform.position;
            respawn_x_pos.x = respawn_x;
            transform.position = respawn_x_pos;
        }
        // Helicopter choices 1, 2 and 3 spin vint by 20, 20 and 10 degrees per frame, about
        // different axes.
        if (curr_helicopter == 1) vint.transform.Rotate(0, 20, 0);
        if (curr_helicopter == 2) vint.transform.Rotate(0, 0, 20);
        if (curr_helicopter == 3) vint.transform.Rotate(0, 10, 0);
        // While alive, scroll speed climbs back by 0.05 per frame until it reaches 0.7. For
        // example, 0.3 becomes 0.35.
        if (dead == 0 && !(scroll_speed >= .7f)) scroll_speed += .05f;
    }

    /// <summary>
    /// Disabling the component stops Update, which freezes movement, firing, scrolling and the
    /// counters.
    /// </summary>
    public virtual void pause()
    {
        enabled = false;
    }

    public virtual void play()
    {
        enabled = true;
    }

    /// <summary>
    /// Runs while a collision persists. With no invisibility, touching the named objects costs 2 hp
    /// on about half of the calls. The boss5 blade counts only when its x scale is above 160.
    /// </summary>
    public virtual void OnCollisionStay(Collision coll)
    {
        if (invisibility == 0)
        {
            if (coll.gameObject.name == "el_blade_fbx" && !(Random.value <= .5f)) hp -= 2;
            if (coll.gameObject.name == "lazer" && !(Random.value <= .5f)) hp -= 2;
            if (coll.gameObject.name == "boss5_blade_plane" && !(Random.value <= .5f)) if (!(coll.gameObject.transform.localScale.x <= 160)) hp -= 2;
        }
    }

    /// <summary>
    /// Caps the target frame rate at 40. The frame-counted timers in Update therefore run at that
    /// rate.
    /// </summary>
    public virtual void Main()
    {
        Application.targetFrameRate = 40;
    }
}
