/*
 * Plays scene1 with preset preferences and checks the shop, pause and options screens through
 * fields of the scene's scripts, Time.timeScale and Host records. OpenShop steers the mouse over
 * the zeppelin until the shop object appears. Buy selects an item and then presses buy, so it
 * needs the shop open first. Money is compared against the value read after loading, not against
 * the preset.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The zeppelin's shop, the pause menu and the in-game options.
public class ShopAndPauseTests
{
    static gg_script Gg()
    {
        // Looks the object up again on each call.
        return Game.Script<gg_script>("gg");
    }

    static void OpenShop(Game game)
    {
        // Steer gives up after 300 frames or once the zeppelin is gone. The two extra frames let
        // the shop draw its buttons; without them, Click's Last lookup in Host.Draws would find no
        // match.
        game.Steer(GameObject.Find("zeppelin(Clone)"), 300, () => GameObject.Find("shop(Clone)") != null);
        game.Run("frames 2");
    }

    static void Buy(Game game, string button)
    {
        game.Click(button);
        game.Click("button_buy");
    }

    [Fact]
    public void Touching_the_zeppelin_opens_the_shop_where_upgrades_are_bought_until_exit()
    {
        var game = new Game();
        game.Load("scene1", "current_helic", "0", "money", "3000");
        OpenShop(game);
        // Opening the shop freezes time, disables the player's script and hides the screen GUI,
        // and exit restores all three.
        Assert.Equal(0, Time.timeScale);
        Assert.False(Gg().enabled);
        Assert.Equal(0, Game.Script<screen_gui_script>("screen_gui").draw_gui);
        int money = Gg().money;
        game.Click("button_cannon");
        game.Run("frames 1");
        Assert.Equal("cannon", Game.Script<button_border_script>("button_border(Clone)").curr_select);
        Assert.Contains("select", Host.Sounds);
        game.Click("button_buy");
        Assert.Equal(2, Gg().weapon_level);
        Assert.Equal(money - 1000, Gg().money);
        Assert.Contains("buy", Host.Sounds);
        game.Run("frames 1");
        // Joins the names of the char_ textures after their five-letter prefix, so money of 2000
        // would read "2000$*".
        string text = string.Concat(Host.Draws.Where(d => d.texture.StartsWith("char_")).Select(d => d.texture.Substring(5)));
        Assert.Equal(Gg().money + "$*", text);
        game.Click("button_exit");
        game.Run("frames 1");
        Assert.Null(GameObject.Find("shop(Clone)"));
        Assert.Null(GameObject.Find("zeppelin(Clone)"));
        Assert.Equal(1, Time.timeScale);
        Assert.True(Gg().enabled);
        Assert.Equal(1, Game.Script<screen_gui_script>("screen_gui").draw_gui);
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void The_shop_refuses_past_level_4_and_without_money_and_sells_bombs_for_500()
    {
        var game = new Game();
        // With 1600 money, reload at level 4 is refused and costs nothing. The bomb then costs 500
        // (1100 left) and life 1000 (100 left). The rocket is refused and stays at 0, as money −
        // 1500 shows.
        game.Load("scene1", "current_helic", "0", "money", "1600", "reload_level", "4", "bomb_level", "3");
        OpenShop(game);
        int money = Gg().money;
        Buy(game, "button_reload");
        Assert.Equal(4, Gg().reload_level);
        Assert.Equal(money, Gg().money);
        Buy(game, "button_bomb");
        Assert.Equal(4, Gg().bomb_level);
        Assert.Equal(money - 500, Gg().money);
        Buy(game, "button_life");
        Assert.Equal(4, Gg().life_level);
        Buy(game, "button_rocket");
        Assert.Equal(0, Gg().rocket_level);
        Assert.Equal(money - 1500, Gg().money);
    }

    [Fact]
    public void Escape_pauses_everything_continue_resumes_and_exit_goes_to_mission_choice()
    {
        var game = new Game();
        game.Load("scene1", "current_helic", "0");
        game.Run("key escape");
        Assert.Equal(0, Time.timeScale);
        Assert.False(Gg().enabled);
        Assert.False(Game.Script<tank1_script>("tank1").enabled);
        game.Run("frames 20");
        game.Click("pause_continue");
        Assert.Equal(1, Time.timeScale);
        Assert.True(Gg().enabled && Game.Script<tank1_script>("tank1").enabled);
        // After 90 frames the pause background is gone and the pause flag is back to 0.
        game.Run("frames 90");
        Assert.Null(GameObject.Find("pause_back(Clone)"));
        Assert.Equal(0, Game.Script<button_pause_script>("button_pause").pause);
        // A right click also pauses.
        game.Run("rclick", "frames 20");
        Assert.Equal(0, Time.timeScale);
        game.Click("pause_exit");
        Assert.Equal("menu_mission", Host.Level);
        // Leaving from the pause menu sets timeScale back to 1; since timeScale is global, a 0
        // would otherwise carry into the next level.
        Assert.Equal(1, Time.timeScale);
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void No_pause_while_the_shop_is_open()
    {
        var game = new Game();
        game.Load("scene1", "current_helic", "0");
        OpenShop(game);
        game.Run("key escape");
        Assert.Null(GameObject.Find("pause_back(Clone)"));
    }

    [Fact]
    public void Options_switch_music_and_sound_set_the_sensitivity_and_play_resumes()
    {
        var game = new Game();
        game.Load("scene1", "current_helic", "0");
        game.Run("key escape", "frames 20");
        game.Click("pause_options");
        game.Run("frames 90");
        Assert.Null(GameObject.Find("pause_back(Clone)"));
        game.Click("music_on");
        game.Click("sound_on");
        Assert.Equal("0", Game.Pref("music_enabled"));
        Assert.Equal("0", Game.Pref("sound_enabled"));
        // The switches update both the stored preferences and the fields of gg_script.
        Assert.Equal(0, Gg().music_enabled);
        Assert.Equal(0, Gg().sound_enabled);
        Rect slider = Game.Rect("sens_slider");
        // Holding 200 pixels left of the slider lowers the sensitivity from its 0.6 default into
        // the range 0.3 to 0.45, and joy_script takes the same value.
        game.Run("hold " + (slider.x - 200) + " " + (slider.y + slider.height / 2) + " 3");
        var sens = Game.Script<sens_slider_script>("sens_slider(Clone)");
        Assert.InRange(sens.value, 0.3f, 0.45f);
        Assert.Equal(sens.value, Game.Script<joy_script>("joy").slide_value);
        float value = sens.value;
        game.Click("options_play");
        Assert.Equal(1, Time.timeScale);
        Assert.True(Gg().enabled);
        game.Run("frames 40");
        Assert.Null(GameObject.Find("sens_slider(Clone)"));
        // After resuming, the value is stored as its ToString text, and the slider is gone after
        // 40 frames.
        Assert.Equal(value.ToString(), Game.Pref("sens_value"));
        Assert.Equal(0, Game.Script<button_pause_script>("button_pause").pause);
        Assert.Empty(Host.Errors);
    }
}
