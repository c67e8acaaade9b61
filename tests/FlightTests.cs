using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// Flying, firing, bombs, damage and bonuses in a mission level.
public class FlightTests
{
    static gg_script Gg()
    {
        return Game.Script<gg_script>("gg");
    }

    static Vector3 View(GameObject go)
    {
        return GameObject.Find("camera").GetComponent<Camera>().WorldToViewportPoint(go.transform.position);
    }

    [Fact]
    public void Helicopter_follows_the_mouse_inside_the_view_while_the_view_scrolls()
    {
        var game = new Game();
        game.Enter("scene1", "current_helic", "2");
        Game.Script<gg_creater_script>("1gg_creater").all_gg[2].tag = "chosen";
        game.Run("frames 1");
        GameObject gg = GameObject.Find("gg");
        Assert.Equal("chosen", gg.tag);
        Assert.True(Gg().vint.transform.parent == gg.transform);
        Transform camera = GameObject.Find("camera").transform;
        Vector3 start = gg.transform.position;
        float cameraZ = camera.position.z;
        Quaternion rotor = Gg().vint.transform.localRotation;
        game.Run("move 1100 250", "frames 4");
        Assert.True(gg.transform.position.x > start.x + 30);
        Assert.InRange(gg.transform.eulerAngles.z, 340, 359);
        game.Run("frames 36");
        Assert.True(gg.transform.position.z > start.z + 40);
        Assert.InRange(camera.position.z - cameraZ, 27, 30);
        Assert.NotEqual(rotor, Gg().vint.transform.localRotation);
        game.Run("move 640 0", "frames 40");
        Assert.InRange(View(gg).y, 0.6f, 1);
        Assert.InRange(View(gg).x, 0, 1);
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void Cannon_hits_lower_the_enemy_hp_and_earn_money_until_it_explodes()
    {
        var game = new Game();
        game.Load("scene1", "current_helic", "0");
        GameObject tank2 = GameObject.Find("tank2");
        var enemy = tank2.GetComponent<tank2_script>();
        int money = Gg().money;
        game.Until(100, () => enemy.hp < 10);
        Assert.True(Gg().money > money);
        game.Until(100, () => tank2 == null);
        Assert.True(tank2 == null);
        Assert.NotNull(GameObject.Find("exp1(Clone)"));
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void Upgrades_add_the_triple_gun_side_shots_and_homing_rockets()
    {
        var game = new Game();
        game.Load("scene1", "current_helic", "0", "weapon_level", "4", "reload_level", "3", "rocket_level", "1");
        var seen = new HashSet<string>();
        game.Until(100, () =>
        {
            foreach (GameObject go in Host.Objects)
                seen.Add(go.name + (go.name == "bullet_opt(Clone)" ? " " + Mathf.Round(go.transform.eulerAngles.y) : ""));
            return false;
        });
        Assert.Contains("triple_bullet(Clone)", seen);
        Assert.DoesNotContain("bullet(Clone)", seen);
        Assert.Contains("rocket(Clone)", seen);
        Assert.Subset(seen, new HashSet<string> { "bullet_opt(Clone) 20", "bullet_opt(Clone) 340", "bullet_opt(Clone) 40", "bullet_opt(Clone) 320" });
    }

    [Fact]
    public void A_click_drops_the_bomb_which_hits_the_enemies_around()
    {
        var game = new Game();
        game.Load("scene1", "current_helic", "0");
        var tank1 = GameObject.Find("tank1").GetComponent<tank1_script>();
        game.Run("click 640 360");
        Assert.NotNull(GameObject.Find("bomb1(Clone)"));
        Assert.Equal(2, Gg().bomb_level);
        Assert.Equal("1", Game.Pref("bomb_count"));
        game.Run("frames 20");
        Assert.True(tank1 == null || tank1.hp < 10);
        Assert.Empty(Host.Errors);
        game.Tap(640, 360);
        Assert.Equal(2, Gg().bomb_level);
        game.Tap(640, 360);
        Assert.Equal(1, Gg().bomb_level);
    }

    [Fact]
    public void Each_helicopter_drops_its_own_bomb_beam_and_shield_do_not_stack_and_none_is_left_at_zero()
    {
        var game = new Game();
        game.Load("scene1", "current_helic", "1");
        game.Run("click 640 360", "click 640 360");
        Assert.Single(Host.Objects, go => go.name == "bomb2(Clone)");
        Assert.Equal(2, Gg().bomb_level);
        game.Load("scene1", "current_helic", "2");
        game.Run("click 640 360");
        Assert.NotNull(GameObject.Find("bomb3(Clone)"));
        game.Load("scene1", "current_helic", "0", "bomb_level", "0", "bomb_count", "0");
        game.Run("click 640 360");
        Assert.Null(GameObject.Find("bomb1(Clone)"));
        Assert.Equal("0", Game.Pref("bomb_count"));
    }

    [Fact]
    public void Enemy_bullets_hurt_and_flash_the_blood_screen_and_at_zero_hp_a_life_goes_and_a_shield_comes()
    {
        var game = new Game();
        game.Load("scene1", "current_helic", "0");
        game.Until(300, () => Gg().hp < 100);
        Assert.Equal(100 - 2 * 7, Gg().hp);
        game.Run("frames 1");
        Assert.True(Game.Drawn("blood_screen"));
        Gg().hp = 1;
        game.Until(300, () => Gg().life_level < 3);
        Assert.Equal(2, Gg().life_level);
        Assert.Equal(100, Gg().hp);
        Assert.Equal(200, Game.Script<bomb3_script>("bomb3(Clone)").time);
        Assert.Equal(0, Gg().dead);
    }

    [Fact]
    public void The_last_life_lost_ends_the_game()
    {
        var game = new Game();
        game.Load("scene1", "current_helic", "0", "life_level", "0");
        Gg().hp = 1;
        game.Until(300, () => Gg().dead == 1);
        Assert.Equal(1, Gg().dead);
        Assert.Equal(0, Gg().life_level);
        Assert.Equal(0, Gg().activate_fire);
        Assert.Null(GameObject.Find("bomb3(Clone)"));
        Assert.Contains("lose", Host.Sounds);
    }

    [Fact]
    public void A_downed_enemy_can_leave_a_bonus_that_applies_on_contact()
    {
        var game = new Game();
        game.Load("scene1", "current_helic", "0");
        Gg().bonus_chance = 1;
        GameObject tank2 = GameObject.Find("tank2");
        game.Until(200, () => tank2 == null);
        game.Run("frames 1");
        GameObject bonus = Host.Objects.Single(go => go.name.StartsWith("bonus_") && go.name.EndsWith("(Clone)"));
        Gg().activate_fire = 0;
        game.Run("frames 20");
        int money = Gg().money, bombs = Gg().bomb_level;
        game.Steer(bonus, 300, () => bonus == null);
        Assert.True(bonus == null);
        Assert.Equal(bonus.name == "bonus_money(Clone)" ? money + 100 : money, Gg().money);
        Assert.Equal(bonus.name == "bonus_bomb(Clone)" ? bombs + 1 : bombs, Gg().bomb_level);
        Assert.NotNull(GameObject.Find("bonus_text(Clone)"));
    }

    [Fact]
    public void Hp_and_bomb_bonuses_stop_at_150_and_4()
    {
        var game = new Game();
        game.Load("scene1", "current_helic", "0", "bomb_level", "4");
        var creator = GameObject.Find("tank1").GetComponent<tank1_script>().bonus_creator.GetComponent<bonus_creator_script>();
        GameObject gg = GameObject.Find("gg");
        game.Run("frames 30");
        Gg().hp = 140;
        UnityEngine.Object.Instantiate(creator.bonus2, gg.transform.position, Quaternion.identity);
        UnityEngine.Object.Instantiate(creator.bonus3, gg.transform.position, Quaternion.identity);
        game.Run("frames 2");
        Assert.Null(GameObject.Find("bonus_hp(Clone)"));
        Assert.Null(GameObject.Find("bonus_bomb(Clone)"));
        Assert.InRange(Gg().hp, 149.7f, 150);
        Assert.Equal(4, Gg().bomb_level);
    }
}
