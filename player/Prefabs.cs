/*
 * Builds every prefab a scene needs through Make.Prefab, each made outside the level, and exposes
 * them in readonly fields that Levels.Scene hands to the level's scripts. The constructor runs in
 * dependency order: smoke, explosions, bomb parts, bombs and bullets come first because
 * helicopters, rockets and the bonus and enemy prefabs hold references to them. Prefabs that live
 * inside others, such as the shop in the zeppelin or the option panels in pause_options, are built
 * inside their owner's setup callback. Each Make.Tex or Make.Clip call makes a new object, so
 * equal names still give separate textures and clips.
 */
using System;
using UnityEngine;

// The prefabs of a scene level, built fresh (outside the level) each time the level is built.
public class Prefabs
{
    /// <summary>
    /// Set once in the constructor; Levels.Scene reads them.
    /// </summary>
    public readonly GameObject exp1, exp2, bomb1, bomb2, bomb3, bonus_creator, enemy_bullet1, zeppelin;
    public readonly GameObject pause_back, pause_continue, pause_exit, pause_options;
    /// <summary>
    /// Indexes 0..2 match the saved current_helic value that gg_creater_script uses to pick one.
    /// </summary>
    public readonly GameObject[] helicopters = new GameObject[3];

    public Prefabs()
    {
        // Smoke has only a Renderer; this one smoke prefab serves the debris of both explosions.
        GameObject smoke = Make.Prefab<Renderer>("smoke", r => { });
        // exp1 is also the rocket's explosion and every enemy's.
        exp1 = Explosion("exp1", smoke);
        exp2 = Explosion("exp2", smoke);
        // Made before bomb1, whose setup stores it.
        GameObject part = Make.Prefab<bomb1_part>("bomb1_part", p => { });
        bomb1 = Make.Prefab<bomb1_script>("bomb1", b =>
        {
            b.bomb1_part = part;
            // The planes are children inside the bomb prefab, not separate prefabs.
            b.plane1 = Make.Child(b.gameObject, "plane1");
            b.plane2 = Make.Child(b.gameObject, "plane2");
            Make.Sound(b.gameObject, "bomb1");
        });
        bomb2 = Make.Prefab<bomb2_script>("bomb2", b =>
        {
            // Parts adds the sound and returns part1..part4 in order, so p[0] is part1.
            GameObject[] p = Parts(b.gameObject, "bomb2");
            b.part1 = p[0]; b.part2 = p[1]; b.part3 = p[2]; b.part4 = p[3];
        });
        bomb3 = Make.Prefab<bomb3_script>("bomb3", b =>
        {
            GameObject[] p = Parts(b.gameObject, "bomb3");
            b.part1 = p[0]; b.part2 = p[1]; b.part3 = p[2]; b.part4 = p[3];
        });
        // These three bullets and the rocket are shared by all three helicopters.
        GameObject bullet = Make.Prefab<bullet_script>("bullet", b => { });
        GameObject triple = Make.Prefab<triple_bullet_script>("triple_bullet", b => { });
        GameObject opt = Make.Prefab<bullet_opt_script>("bullet_opt", b => { });
        GameObject rocket = Make.Prefab<rocket_script>("rocket", r => r.exp = exp1);
        for (int i = 0; i < 3; i++)
        {
            // All three are built alike and differ only in name, helicopter1..helicopter3; the
            // name is computed outside the callback, which does not use i.
            helicopters[i] = Make.Prefab<gg_script>("helicopter" + (i + 1), g =>
            {
                g.vint = Make.Child(g.gameObject, "vint");
                g.gun_pref = bullet; g.triple_gun_pref = triple; g.opt_gun_pref = opt; g.rocket_pref = rocket;
                // The explosions and bombs are built above, so these references are already set.
                g.exp1 = exp1; g.exp2 = exp2; g.bomb1 = bomb1; g.bomb2 = bomb2; g.bomb3 = bomb3;
                g.sound_damage = Make.Clip("damage"); g.sound_gg_exp = Make.Clip("gg_exp"); g.sound_lose = Make.Clip("lose");
                // A Rigidbody and a sphere collider of radius 10 go on the helicopter itself.
                g.gameObject.AddComponent<Rigidbody>();
                Make.Sphere(g.gameObject, 10);
            });
        }
        bonus_creator = BonusCreator();
        enemy_bullet1 = Make.Prefab<enemy_bullet1_script>("enemy_bullet1", b =>
        {
            // enemy_script divides the distance to the helicopter by this speed to lead its aim,
            // so it must not be zero.
            b.speed = 4;
            // Tagged bullet1 and doubled in size on every axis.
            b.gameObject.tag = "bullet1";
            b.transform.localScale = new Vector3(2, 2, 2);
        });
        // The shop prefab is built during this setup and stored in the zeppelin.
        zeppelin = Make.Prefab<zeppelin_script>("zeppelin", z =>
        {
            z.shop = Shop();
            z.part1 = Make.Child(z.gameObject, "part1");
            z.part2 = Make.Child(z.gameObject, "part2");
            z.sound = Make.Clip("zeppelin");
            // Sphere collider of radius 25 on the zeppelin.
            Make.Sphere(z.gameObject, 25);
        });
        pause_back = Make.Prefab<pause_back_script>("pause_back", p => p.back = Make.Tex("pause_back"));
        pause_continue = Make.Prefab<pause_continue_script>("pause_continue", p => p.button_image = Make.Tex("pause_continue"));
        pause_exit = Make.Prefab<pause_exit_script>("pause_exit", p => p.button_image = Make.Tex("pause_exit"));
        // The five option prefabs are built inside this setup and stored on the options button.
        pause_options = Make.Prefab<pause_options_script>("pause_options", p =>
        {
            p.button_image = Make.Tex("pause_options");
            p.options_back = Make.Prefab<options_back_script>("options_back", o => o.back = Make.Tex("options_back"));
            p.options_sound = Make.Prefab<options_sound_script>("options_sound", o =>
            {
                o.button_image_on = Make.Tex("sound_on"); o.button_image_off = Make.Tex("sound_off"); o.sound_on = Make.Clip("sound_on");
            });
            p.options_music = Make.Prefab<options_music_script>("options_music", o =>
            {
                o.button_image_on = Make.Tex("music_on"); o.button_image_off = Make.Tex("music_off"); o.mus_on = Make.Clip("music_on");
            });
            p.options_play = Make.Prefab<options_play_script>("options_play", o => o.button_image = Make.Tex("options_play"));
            p.options_slider = Make.Prefab<sens_slider_script>("sens_slider", o => o.slider_image = Make.Tex("sens_slider"));
        });
    }

    // exp1 / exp2: light, sound, self-destruction and three pieces of debris that smoke.
    static GameObject Explosion(string name, GameObject smoke)
    {
        // The name also names the explosion's sound clip.
        return Make.Prefab<exp_big_script>(name, e =>
        {
            // A Light of intensity 8 on the explosion itself.
            e.gameObject.AddComponent<Light>().intensity = 8;
            Make.Sound(e.gameObject, name);
            e.gameObject.AddComponent<exp_destr>();
            // debris1..debris3, each a child whose exp_part_script points at the shared smoke
            // prefab.
            for (int i = 1; i <= 3; i++)
                Make.Child(e.gameObject, "debris" + i).AddComponent<exp_part_script>().smoke = smoke;
        });
    }

    // The four parts of bomb2 / bomb3, and the bomb's sound.
    static GameObject[] Parts(GameObject bomb, string clip)
    {
        // The sound goes on the bomb before its parts are added.
        Make.Sound(bomb, clip);
        GameObject[] parts = new GameObject[4];
        for (int i = 0; i < 4; i++)
            parts[i] = Make.Child(bomb, "part" + (i + 1));
        return parts;
    }

    /// <summary>
    /// Each prefab here is made before the one that refers to it: effect, text, the three bonuses,
    /// then the creator that holds them.
    /// </summary>
    static GameObject BonusCreator()
    {
        GameObject ef = Make.Prefab<bonus_ef_script>("bonus_ef", b => b.gameObject.AddComponent<Renderer>());
        GameObject text = Make.Prefab<bonus_text_script>("bonus_text", b =>
        {
            b.plane = Make.Child(b.gameObject, "plane");
            b.bonus_ef = ef;
        });
        // One clip shared by the money, hp and bomb bonuses of this instance.
        AudioClip sound = Make.Clip("bonus");
        GameObject money = Make.Prefab<bonus_money_script>("bonus_money", b =>
        {
            // Money and hp get a plane child and the bomb bonus below has none; all three get a
            // collider of radius 8.
            b.plane = Make.Child(b.gameObject, "plane"); b.sound_bonus = sound; b.my_text = text; Make.Sphere(b.gameObject, 8);
        });
        GameObject hp = Make.Prefab<bonus_hp_script>("bonus_hp", b =>
        {
            b.plane = Make.Child(b.gameObject, "plane"); b.sound_bonus = sound; b.my_text = text; Make.Sphere(b.gameObject, 8);
        });
        GameObject bomb = Make.Prefab<bonus_bomb_script>("bonus_bomb", b =>
        {
            b.sound_bonus = sound; b.my_text = text; Make.Sphere(b.gameObject, 8);
        });
        return Make.Prefab<bonus_creator_script>("bonus_creator", b =>
        {
            // bonus1 is money, bonus2 hp and bonus3 bomb.
            b.bonus1 = money; b.bonus2 = hp; b.bonus3 = bomb;
        });
    }

    // The zeppelin's shop: its background, music and buttons.
    static GameObject Shop()
    {
        return Make.Prefab<shop_script>("shop", s =>
        {
            s.image = Make.Tex("shop");
            Make.Sound(s.gameObject, "shop");
            // Every shop button is its own prefab, built inside the shop's setup.
            s.button_border = Make.Prefab<button_border_script>("button_border", b =>
            {
                b.image = Make.Tex("button_border"); b.sound_select = Make.Clip("select");
            });
            // Each of these five buttons gets a separate array from Scalers.
            s.button_reload = Make.Prefab<button_reload_script>("button_reload", b => { b.button_image = Make.Tex("button_reload"); b.all_scalers = Scalers(); });
            s.button_cannon = Make.Prefab<button_cannon_script>("button_cannon", b => { b.button_image = Make.Tex("button_cannon"); b.all_scalers = Scalers(); });
            s.button_rocket = Make.Prefab<button_rocket_script>("button_rocket", b => { b.button_image = Make.Tex("button_rocket"); b.all_scalers = Scalers(); });
            s.button_life = Make.Prefab<button_life_script>("button_life", b => { b.button_image = Make.Tex("button_life"); b.all_scalers = Scalers(); });
            s.button_bomb = Make.Prefab<button_bomb_script>("button_bomb", b => { b.button_image = Make.Tex("button_bomb"); b.all_scalers = Scalers(); });
            s.button_buy = Make.Prefab<button_buy_script>("button_buy", b =>
            {
                b.button_image = Make.Tex("button_buy"); b.sound_buy = Make.Clip("buy");
            });
            s.button_exit = Make.Prefab<button_exit_script>("button_exit", b => b.button_image = Make.Tex("button_exit"));
            s.text_drawer = Make.Prefab<text_drawer_script>("text_drawer", t =>
            {
                // Sized from all_char, whose default "0123456789$*" gives twelve images, char_0 to
                // char_9, char_$ and char_*, so the images line up with each character's index.
                t.all_char_image = new Texture2D[t.all_char.Length];
                for (int i = 0; i < t.all_char.Length; i++)
                    t.all_char_image[i] = Make.Tex("char_" + t.all_char[i]);
            });
        });
    }

    static Texture2D[] Scalers()
    {
        // First 0 and count 5 give scaler0..scaler4.
        return Make.Texs("scaler", 0, 5);
    }
}
