/*
 * Drives the menu scenes end to end. Each test builds a new Game, which sets the player up in its
 * own temporary folder, and may write asset files or starter scripts there. It then feeds frame,
 * key, mouse and touch commands and checks PlayerPrefs and what Host recorded: the level, draws,
 * sounds, URLs and quit requests. Game.Load passes through the main menu first, so the menu's
 * defaults are stored before a test's own preferences overwrite them.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The splash, main menu, mission choice and hangar.
public class MenuTests
{
    [Fact]
    public void Splash_fades_both_images_then_opens_the_main_menu()
    {
        // Empty files are enough, because Drawn compares only the texture names recorded in
        // Host.Draws.
        var game = new Game();
        game.File("fsdata/splash1.jpg", "");
        game.File("fsdata/splash2.jpg", "");
        // Ten frames in, only splash2.jpg is drawn, so the second file shows first. By frame 110
        // splash1.jpg is up, and by frame 200 (10 + 100 + 90) the menu is open.
        game.Run("frames 10");
        Assert.True(Game.Drawn("splash2.jpg"));
        Assert.False(Game.Drawn("splash1.jpg"));
        game.Run("frames 100");
        Assert.True(Game.Drawn("splash1.jpg"));
        Assert.Equal("splash", Host.Level);
        game.Run("frames 90");
        Assert.Equal("menu_base", Host.Level);
    }

    [Fact]
    public void Without_splash_files_the_menu_opens_at_once()
    {
        new Game().Run("frames 1");
        Assert.Equal("menu_base", Host.Level);
    }

    [Fact]
    public void Logo_swaps_on_hover_and_a_click_starts_the_website_file()
    {
        var game = new Game();
        game.File("fsdata/logo_na.png", "");
        game.File("fsdata/logo_a.png", "");
        string started = game.Starter("website.url");
        game.ToMenu();
        Rect logo = Game.Rect("logo_na.png");
        // The logo's left edge is expected at 1280 − 213 = 1067, so the point 1200, 40 used below
        // lies to the right of that edge.
        Assert.Equal(1280 - 213, logo.x);
        game.Run("move 1200 40");
        // logo_na.png was drawn before the move, so the False check relies on Host.Draws holding
        // only draws made after it.
        Assert.True(Game.Drawn("logo_a.png"));
        Assert.False(Game.Drawn("logo_na.png"));
        game.Run("click 1200 40");
        // The click launches the website.url script, which touches a .started file beside itself.
        // Appears polls for up to ten seconds because the script may finish after the click
        // returns.
        Assert.True(Game.Appears(started));
    }

    [Fact]
    public void Without_logo_files_there_is_no_logo()
    {
        var game = new Game();
        game.ToMenu();
        game.Run("frames 1");
        Assert.Null(GameObject.Find("ixvotra_logo"));
        Assert.DoesNotContain(Host.Draws, d => d.texture == null);
    }

    [Fact]
    public void First_start_stores_defaults_and_f12_clears_all_and_quits()
    {
        var game = new Game();
        game.ToMenu();
        Assert.Equal("1", Game.Pref("music_enabled"));
        Assert.Equal("1", Game.Pref("sound_enabled"));
        Assert.Equal("0.6", Game.Pref("sens_value"));
        Assert.Equal("0", Game.Pref("level_clear"));
        Assert.Equal("0", Game.Pref("bomb_count"));
        // f12 empties every stored preference and requests quit.
        game.Run("key f12");
        Assert.Empty(Host.Prefs);
        Assert.True(Host.QuitRequested);
    }

    [Fact]
    public void Play_opens_mission_choice_with_the_click_sound()
    {
        var game = new Game();
        game.ToMenu();
        game.Click("button_play");
        Assert.Equal("menu_mission", Host.Level);
        Assert.Contains("fx1", Host.Sounds);
    }

    [Fact]
    public void Play_answers_touch_and_space_and_is_silent_with_sound_off()
    {
        var game = new Game();
        game.ToMenu();
        // The sound setting changes after the menu is already running, so a silent play button
        // shows it reads the setting when touched.
        PlayerPrefs.SetString("sound_enabled", "0");
        game.Touch("button_play", "ended");
        Assert.Equal("menu_mission", Host.Level);
        Assert.DoesNotContain("fx1", Host.Sounds);
        Host.LoadLevel("menu_base");
        game.Run("frames 1", "key space");
        Assert.Equal("menu_mission", Host.Level);
    }

    [Fact]
    public void Exit_quits_and_starts_the_play_url_and_the_wgame_program()
    {
        var game = new Game();
        string url = game.Starter("play.url");
        string program = game.Starter("fscommand/wgame.exe");
        game.ToMenu();
        game.Click("game_exit");
        Assert.True(Host.QuitRequested);
        Assert.True(Game.Appears(url));
        Assert.True(Game.Appears(program));
    }

    [Fact]
    public void More_games_touch_opens_the_publishers_page()
    {
        var game = new Game();
        game.ToMenu();
        game.Touch("more_games", "ended");
        Assert.Equal(new[] { "http://yandex.ru" }, Host.Urls);
    }

    [Fact]
    public void Rate_me_touch_opens_the_store_page()
    {
        var game = new Game();
        game.ToMenu();
        game.Touch("rate_me", "ended");
        Assert.StartsWith("https://play.google.com/store/apps/details?id=", Host.Urls.Single());
    }

    [Fact]
    public void App_store_button_starts_the_appstore_file()
    {
        var game = new Game();
        string started = game.Starter("appstore.url");
        game.ToMenu();
        game.Click("ios_button");
        Assert.True(Game.Appears(started));
    }

    [Fact]
    public void Music_and_sound_switches_flip_their_setting_and_image()
    {
        var game = new Game();
        game.ToMenu();
        game.Run("frames 20");
        game.Click("music_on");
        game.Click("sound_on");
        Assert.Equal("0", Game.Pref("music_enabled"));
        Assert.Equal("0", Game.Pref("sound_enabled"));
        Assert.True(Game.Drawn("music_off") && Game.Drawn("sound_off"));
        game.Click("music_off");
        Assert.Equal("1", Game.Pref("music_enabled"));
        Assert.Contains("music_on", Host.Sounds);
    }

    [Fact]
    public void Mission_choice_moves_by_arrows_keys_and_swipes_and_opens_the_hangar()
    {
        var game = new Game();
        game.ToMenu();
        game.Click("button_play");
        // One frame lets the mission scene start, so the mission_selecter object exists for Script
        // to find.
        game.Run("frames 1");
        var selecter = Game.Script<mission_selecter_script>("mission_selecter");
        game.Click("button_scroll_right");
        Assert.Equal(1, selecter.current_mission);
        game.Run("key d");
        Assert.Equal(2, selecter.current_mission);
        game.Click("button_scroll_left");
        Assert.Equal(1, selecter.current_mission);
        // A drag from x 600 to 550 moves from 1 to 2. The drag from 600 to 660 moves back to 1,
        // and key a then gives 0.
        game.Run("touch 600 60 began", "touch 550 60 moved");
        Assert.Equal(2, selecter.current_mission);
        game.Run("touch 600 60 began", "touch 660 60 moved", "key a");
        Assert.Equal(0, selecter.current_mission);
        // Tap presses the mouse and begins a touch in one frame, yet the choice moves by one, so
        // the two inputs count once.
        game.Tap("button_scroll_right");
        Assert.Equal(1, selecter.current_mission);
        game.Run("frames 1");
        game.Tap("button_scroll_left");
        Assert.Equal(0, selecter.current_mission);
        game.Click("button_menu_helic");
        Assert.Equal("menu_helicopter", Host.Level);
        // The stored level is one more than the index: mission index 0 is saved as "1".
        Assert.Equal("1", Game.Pref("current_level"));
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void Mission_choice_stops_at_the_ends_keeps_locked_missions_shut_and_goes_back()
    {
        var game = new Game();
        game.Load("menu_mission", "level_clear", "2");
        var selecter = Game.Script<mission_selecter_script>("mission_selecter");
        // At index 0, key a has nothing to move to.
        game.Run("key a");
        Assert.Equal(0, selecter.current_mission);
        // Twelve presses of d stop at index 9, the last mission, where the right arrow is no
        // longer drawn.
        for (int i = 0; i < 12; i++)
            game.Run("key d");
        Assert.Equal(9, selecter.current_mission);
        Assert.False(Game.Drawn("button_scroll_right"));
        // With level_clear at 2, mission index 9 stays shut.
        game.Click("button_menu_helic");
        Assert.Equal("menu_mission", Host.Level);
        // Seven presses of a go from 9 to 2, which opens and is saved as current_level "3".
        game.Run("key a", "key a", "key a", "key a", "key a", "key a", "key a");
        game.Click("button_menu_helic");
        Assert.Equal("menu_helicopter", Host.Level);
        Assert.Equal("3", Game.Pref("current_level"));
        Host.LoadLevel("menu_mission");
        game.Run("frames 1");
        game.Click("button_back");
        Assert.Equal("menu_base", Host.Level);
    }

    [Fact]
    public void Hangar_chooses_a_helicopter_with_the_dots_following_and_plays_the_mission()
    {
        var game = new Game();
        game.Load("menu_helicopter", "current_level", "4");
        // The field here is also named current_mission. It counts from 0 and stops at 2, where the
        // right button disappears.
        var selecter = Game.Script<helicopter_selecter>("helicopter_selecter");
        game.Click("button_helic_right");
        Assert.Equal(1, selecter.current_mission);
        game.Run("key d");
        Assert.Equal(2, selecter.current_mission);
        Assert.False(Game.Drawn("button_helic_right"));
        // A drag to the right, from 700 to 760, steps back from 2 to 1.
        game.Run("touch 700 200 began", "touch 760 200 moved");
        Assert.Equal(1, selecter.current_mission);
        Rect active = Game.Rect("point_active");
        // The active dot's centre, between 630 and 650, follows index 1.
        Assert.InRange(active.x + active.width / 2, 630, 650);
        game.Tap("button_helic_left");
        Assert.Equal(0, selecter.current_mission);
        game.Tap("button_helic_right");
        Assert.Equal(1, selecter.current_mission);
        game.Click("button_play_mission");
        Assert.Equal("scene4", Host.Level);
        Assert.Equal("1", Game.Pref("current_helic"));
        // Mission 4 leaves bomb_usual unstored, unlike mission 5 in the next test.
        Assert.Equal("", Game.Pref("bomb_usual"));
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void Hangar_sets_the_usual_bomb_for_mission_5_and_goes_back()
    {
        var game = new Game();
        game.Load("menu_helicopter", "current_level", "5");
        game.Click("button_play_mission");
        Assert.Equal("scene5", Host.Level);
        Assert.Equal("1", Game.Pref("bomb_usual"));
        Host.LoadLevel("menu_helicopter");
        // One frame starts the reloaded hangar, and key b then goes back to mission choice.
        game.Run("frames 1", "key b");
        Assert.Equal("menu_mission", Host.Level);
    }
}
