using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

// The stand-in and the player keep one game at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A game started the way the player starts it, in a fresh folder, played with the player's commands.
public class Game
{
    /// <summary>
    /// Each Game gets its own temporary folder, so files one test writes are never seen by another.
    /// </summary>
    public readonly string Folder = Directory.CreateTempSubdirectory("game").FullName;

    public Game()
    {
        Host.Log = null;
        Player.Setup(Folder);
    }

    public void Run(params string[] commands)
    {
        foreach (string command in commands)
            Player.Execute(command, TextWriter.Null);
    }

    // The splash (no splash files: it opens the menu at once), then the main menu's first frame.
    public void ToMenu()
    {
        Run("frames 2");
    }

    // A level as the menus leave it (their defaults, then the choices given as key, value, ...), before its first frame.
    public void Enter(string level, params string[] prefs)
    {
        ToMenu();
        // Prefs come as key, value pairs. An odd count makes the last key read past the end and
        // throw.
        for (int i = 0; i < prefs.Length; i += 2)
            PlayerPrefs.SetString(prefs[i], prefs[i + 1]);
        // The level is loaded after the menu has stored its defaults and the given prefs have
        // overwritten them. Its first frame therefore reads the test's choices.
        Host.LoadLevel(level);
    }

    public void Load(string level, params string[] prefs)
    {
        Enter(level, prefs);
        // One frame after loading, the level's objects exist and have drawn, so tests can find and
        // click them.
        Run("frames 1");
    }

    public static bool Drawn(string texture)
    {
        return Host.Draws.Any(d => d.texture == texture);
    }

    public static Rect Rect(string texture)
    {
        // This takes the latest draw of the texture, so the rect is where it was last shown. It
        // throws if the texture was never drawn.
        return Host.Draws.Last(d => d.texture == texture).rect;
    }

    public static string Center(string texture)
    {
        Rect r = Rect(texture);
        // For a rect at x 100, width 50, y 20, height 10, this gives "125 25".
        return (r.x + r.width / 2) + " " + (r.y + r.height / 2);
    }

    public void Click(string texture)
    {
        Run("click " + Center(texture));
    }

    public void Touch(string texture, string phase)
    {
        Run("touch " + Center(texture) + " " + phase);
    }

    // A tap on a touch screen: the touch begins and, as Unity makes a mouse of touches by default, the left button goes down there, in one frame.
    public void Tap(float x, float y)
    {
        Host.MoveMouse(x, y);
        Host.PressMouse(0);
        // The mouse is moved and pressed before the touch is added, so one Host.Frame sees all
        // three.
        Host.AddTouch(x, y, TouchPhase.Began, 0);
        Host.Frame();
    }

    public void Tap(string texture)
    {
        Rect r = Rect(texture);
        Tap(r.x + r.width / 2, r.y + r.height / 2);
    }

    public static T Script<T>(string name) where T : Component
    {
        return GameObject.Find(name).GetComponent<T>();
    }

    public static string Pref(string key)
    {
        return PlayerPrefs.GetString(key);
    }

    public string File(string path, string text)
    {
        string full = Path.Combine(Folder, path);
        Directory.CreateDirectory(Path.GetDirectoryName(full));
        System.IO.File.WriteAllText(full, text);
        return full;
    }

    // A url or program file that, when the game starts it, leaves a mark beside itself.
    public string Starter(string path)
    {
        // The script marks its own path plus ".started". The returned path is what Appears waits
        // for.
        string full = File(path, "#!/bin/sh\ntouch \"$0.started\"\n");
        // Only the owner gets read, write and execute. Without execute the game could not start
        // the file.
        System.IO.File.SetUnixFileMode(full, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
        return full + ".started";
    }

    public static bool Appears(string file)
    {
        Stopwatch watch = Stopwatch.StartNew();
        // The started process runs apart from the test, so this polls every 50 ms for up to 10 s.
        // It returns false on timeout.
        while (!System.IO.File.Exists(file) && watch.ElapsedMilliseconds < 10000)
            Thread.Sleep(50);
        return System.IO.File.Exists(file);
    }

    // Moves the mouse over a world object each frame until done() or the frames run out.
    public void Steer(GameObject target, int frames, Func<bool> done)
    {
        Camera camera = GameObject.Find("camera").GetComponent<Camera>();
        // The loop also stops once the target is destroyed, because Unity's null check is then
        // true.
        for (int i = 0; i < frames && !done() && target != null; i++)
        {
            Vector3 v = camera.WorldToViewportPoint(target.transform.position);
            // Viewport y grows upward but the command takes y from the top. For example, v = (0.5,
            // 0.25) on a 1280x720 screen gives "640 540".
            Run("move " + v.x * Screen.width + " " + (1 - v.y) * Screen.height);
        }
    }

    // Frames one at a time until done() or the frames run out.
    public void Until(int frames, Func<bool> done)
    {
        for (int i = 0; i < frames && !done(); i++)
            Run("frames 1");
    }
}
