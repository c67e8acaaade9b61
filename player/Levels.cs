/*
 * Registers one builder method per level name with Host, and each builder creates GameObjects
 * through Make and fills their scripts' texture, clip and prefab fields. Scene builds a fresh
 * Prefabs and hands its prefabs to the helicopter creator, the pause and fire buttons and every
 * enemy. It then places the enemies from the Enemies table, where each kind's name decides its
 * tag, its hp and whether it gets a bullet.
 */
using System;
using UnityEngine;

// The levels' objects, built in code as the Unity scenes held them.
public static class Levels
{
    // The 21 enemy kinds, in the order they are placed; the tag and name are the kind.
    static readonly Type[] Enemies =
    {
        typeof(tank1_script), typeof(tank2_script), typeof(tank3_script), typeof(f16_script), typeof(ling_script),
        typeof(mig29_script), typeof(mig29_2_script), typeof(bronco_script), typeof(stealth_script), typeof(f111_script),
        typeof(gunsite_script), typeof(truck_script), typeof(boss1_script), typeof(boss2_script), typeof(boss3_script),
        typeof(boss4_script), typeof(boss5_core_script), typeof(train1_script), typeof(train2_script), typeof(booth_script),
        typeof(kosmo_script),
    };

    /// <summary>
    /// Kinds that get the enemy_bullet1 prefab; every other kind gets null and so never fires.
    /// Entries must equal a type name without "_script", since Enemy matches them against that
    /// derived kind.
    /// </summary>
    static readonly string[] Shooters = { "tank1", "gunsite", "boss1", "boss3", "kosmo" };

    public static void Register()
    {
        Host.RegisterLevel("splash", Splash);
        Host.RegisterLevel("menu_base", MenuBase);
        Host.RegisterLevel("menu_mission", MenuMission);
        Host.RegisterLevel("menu_helicopter", MenuHelicopter);
        // All ten scene names share the one Scene builder, so the level number alone changes
        // nothing built here.
        for (int i = 1; i <= 10; i++)
            Host.RegisterLevel("scene" + i, Scene);
    }

    static void Splash()
    {
        Make.Obj<ixvotra_splash_script>("splash").black = Make.Tex("black");
    }

    static void MenuBase()
    {
        Make.Obj<menu_base_script>("menu_base").image = Make.Tex("menu_base");
        Make.Obj<ixvotra_logo_script>("ixvotra_logo");
        Make.Obj<button_play_script>("button_play").test_image = Make.Tex("button_play");
        Make.Obj<game_exit_script>("game_exit").image = Make.Tex("game_exit");
        Make.Obj<more_games_script>("more_games").image = Make.Tex("more_games");
        Make.Obj<rate_me_script>("rate_me").image = Make.Tex("rate_me");
        Make.Obj<ios_button_script>("ios_button").button_image = Make.Tex("ios_button");
        menu_options_music_script music = Make.Obj<menu_options_music_script>("menu_options_music");
        music.button_image_on = Make.Tex("music_on");
        music.button_image_off = Make.Tex("music_off");
        music.mus_on = Make.Clip("music_on");
        menu_options_sound_script sound = Make.Obj<menu_options_sound_script>("menu_options_sound");
        sound.button_image_on = Make.Tex("sound_on");
        sound.button_image_off = Make.Tex("sound_off");
        sound.sound_on = Make.Clip("sound_on");
    }

    static void MenuMission()
    {
        mission_selecter_script selecter = Make.Obj<mission_selecter_script>("mission_selecter");
        // Gives mission1..mission10; the selecter's scale array has ten slots, so this count must
        // not exceed ten.
        selecter.all_mission_image = Make.Texs("mission", 1, 10);
        selecter.blocked = Make.Tex("blocked");
        Make.Obj<button_scroll_left_script>("button_scroll_left").button_image = Make.Tex("button_scroll_left");
        Make.Obj<button_scroll_right_script>("button_scroll_right").button_image = Make.Tex("button_scroll_right");
        Make.Obj<button_menu_helic_script>("button_menu_helic").image = Make.Tex("button_menu_helic");
        Make.Obj<button_back_script>("button_back").button_image = Make.Tex("button_back");
    }

    static void MenuHelicopter()
    {
        helicopter_selecter selecter = Make.Obj<helicopter_selecter>("helicopter_selecter");
        // Gives helicopter1..helicopter3, one image per helicopter prefab made in Prefabs.
        selecter.all_mission_image = Make.Texs("helicopter", 1, 3);
        selecter.blocked = Make.Tex("blocked");
        selecter.back = Make.Tex("back");
        menu_helicopter_script menu = Make.Obj<menu_helicopter_script>("menu_helicopter");
        menu.image = Make.Tex("menu_helicopter");
        // The pointer is built, filled and handed to Host as a prefab outside the level; only the
        // returned prefab is kept in menu.pointer.
        menu.pointer = Make.Prefab<pointer_script>("pointer", p =>
        {
            p.point_image = Make.Tex("point");
            p.point_active_image = Make.Tex("point_active");
        });
        Make.Obj<button_helic_left_script>("button_helic_left").button_image = Make.Tex("button_helic_left");
        Make.Obj<button_helic_right_script>("button_helic_right").button_image = Make.Tex("button_helic_right");
        button_play_mission_script play = Make.Obj<button_play_mission_script>("button_play_mission");
        play.image = Make.Tex("button_play_mission");
        play.loading = Make.Tex("loading");
        Make.Obj<button_helicopter_back>("button_helicopter_back").button_image = Make.Tex("button_helicopter_back");
    }

    // scene1..scene10 share this layout; the helicopter's creator comes first.
    static void Scene()
    {
        // A new Prefabs on each build, so each scene load gets its own prefab objects and
        // textures.
        Prefabs p = new Prefabs();
        // all_gg holds the three helicopter prefabs; the creator instantiates the one picked by
        // the saved current_helic at its own position.
        Make.Obj<gg_creater_script>("1gg_creater", new Vector3(900, 54, -80)).all_gg = p.helicopters;
        Camera camera = Make.Obj<Camera>("camera", new Vector3(900, 300, 0));
        // Euler(90, 0, 0) turns the camera's forward from +z to -y, so from height 300 it looks
        // straight down on the x–z plane. Enemies and bullets find it by the name "camera" for
        // their viewport tests.
        camera.transform.rotation = Quaternion.Euler(90, 0, 0);
        joy_script joy = Make.Obj<joy_script>("joy");
        joy.back_image = Make.Tex("joy_back");
        joy.mover_image = Make.Tex("joy_mover");
        // Gives hp1..hp4.
        joy.all_hp_image = Make.Texs("hp", 1, 4);
        Make.Obj<screen_gui_script>("screen_gui");
        button_pause_script pause = Make.Obj<button_pause_script>("button_pause");
        pause.button_image = Make.Tex("button_pause");
        // The four pause prefabs come from the same Prefabs instance as the bombs below.
        pause.pause_back = p.pause_back;
        pause.pause_continue = p.pause_continue;
        pause.pause_exit = p.pause_exit;
        pause.pause_options = p.pause_options;
        fire_button_script fire = Make.Obj<fire_button_script>("fire_button");
        fire.image = Make.Tex("fire_button");
        fire.bomb1 = p.bomb1;
        fire.bomb2 = p.bomb2;
        fire.bomb3 = p.bomb3;
        Make.Obj<blood_screen_script>("blood_screen").blood_screen = Make.Tex("blood_screen");
        Make.Obj<fps_script>("fps");
        for (int i = 0; i < 2; i++)
        {
            // i = 0 gives (750, 0, 250) and i = 1 gives (1050, 0, 650); each tree and its shadow
            // share one position.
            Vector3 at = new Vector3(750 + 300 * i, 0, 250 + 400 * i);
            Make.Obj<tree_script>("tree", at).gameObject.AddComponent<Renderer>();
            Make.Obj<tree_shadow>("tree_shadow", at).gameObject.AddComponent<Renderer>();
        }
        // One enemy per table entry, 21 in all, in table order.
        for (int i = 0; i < Enemies.Length; i++)
            Enemy(i, p);
        // The zeppelin alone is instantiated from a prefab rather than built with Make.Obj.
        UnityEngine.Object.Instantiate(p.zeppelin, new Vector3(1000, 54, 400), Quaternion.identity);
    }

    /// <summary>
    /// Builds the enemy for table index i; i also sets its position.
    /// </summary>
    static void Enemy(int i, Prefabs p)
    {
        // The name "enemy" lasts only until the kind is known below.
        GameObject go = new GameObject("enemy");
        // Adding by Type needs the cast; every type in Enemies derives from enemy_script, and one
        // that did not would throw here.
        var enemy = (enemy_script)go.AddComponent(Enemies[i]);
        // For example, mig29_2_script gives "mig29_2" and boss5_core_script gives "boss5_core".
        string kind = enemy.GetType().Name.Replace("_script", "");
        go.name = kind;
        go.tag = kind;
        // Three columns, with a row every 60 along z: i = 0 is at (800, 0, 150), i = 4 at (900, 0,
        // 390) and i = 20 at (1000, 0, 1350).
        go.transform.position = new Vector3(800 + 100 * (i % 3), 0, 150 + 60 * i);
        // The boss kinds, boss1 to boss4 and boss5_core, get 50; all others get 10.
        enemy.hp = kind.StartsWith("boss") ? 50 : 10;
        // Every enemy shares this scene's exp1 and bonus_creator prefabs.
        enemy.exp = p.exp1;
        enemy.bonus_creator = p.bonus_creator;
        // Array.IndexOf compares the strings by equality; a null bullet makes enemy_script skip
        // firing.
        enemy.bullet = Array.IndexOf(Shooters, kind) >= 0 ? p.enemy_bullet1 : null;
        // Only boss2 gets a "lazer" child, with a Renderer at its own position and a sphere
        // collider of radius 15.
        if (kind == "boss2")
            Make.Sphere(Make.Child(go, "lazer"), 15);
    }
}
