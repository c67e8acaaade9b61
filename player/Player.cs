/*
 * Prepares Host with a data folder, a prefs file and a 1280 by 720 screen, registers the levels
 * and loads the splash level. Execute then turns each command line into Host input and frames, or
 * into a printed report. Input commands run exactly one frame, frames and hold run N, and show,
 * prefs and bad lines run none. Arguments are parsed with the invariant culture, and a malformed
 * or short line prints the usage text instead.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

// The host's part: sets the game up and runs the typed commands, one frame per input.
public static class Player
{
    const string Usage = "commands: frames N | move X Y | click X Y | hold X Y N | rclick | key NAME"
        + " | touch X Y began|moved|ended [FINGER] | show | prefs | quit";

    public static void Setup(string folder)
    {
        Host.Reset(folder + "/Program_Data", folder + "/PlayerPrefs.txt", 1280, 720, 1);
        // Registered under "fx1" so that Resources.Load("fx1") finds a clip, since the stub
        // Resources looks names up in Host.Resources.
        Host.Resources["fx1"] = new AudioClip("fx1");
        Levels.Register();
        // The levels must be registered before this first load.
        Host.LoadLevel("splash");
    }

    // Runs one command line; false when the player should stop.
    public static bool Execute(string line, TextWriter output)
    {
        // A null separator splits on any whitespace, and empty entries are dropped, so "move  5 7"
        // has three words and a blank line returns true without a frame.
        string[] w = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0)
            return true;
        try
        {
            switch (w[0])
            {
                case "frames": Frames(Int(w[1])); break;
                case "move": Host.MoveMouse(Num(w[1]), Num(w[2])); Host.Frame(); break;
                case "click": Host.MoveMouse(Num(w[1]), Num(w[2])); Host.PressMouse(0); Host.Frame(); break;
                case "hold": Hold(Num(w[1]), Num(w[2]), Int(w[3])); break;
                case "rclick": Host.PressMouse(1); Host.Frame(); break;
                case "key": Host.PressKey(w[1]); Host.Frame(); break;
                case "touch": Touch(w); break;
                case "show": Show(output); break;
                case "prefs": Prefs(output); break;
                case "quit": return false;
                default: output.WriteLine(Usage); break;
            }
        }
        catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
        {
            // Every case parses its arguments before calling Host, so a line missing a word or
            // holding a bad number changes nothing and prints usage; other exceptions still
            // propagate.
            output.WriteLine(Usage);
        }
        // This is false also when the game itself asked to quit during the frames just run.
        return !Host.QuitRequested;
    }

    static void Frames(int n)
    {
        // Stops early once the game asks to quit.
        for (int i = 0; i < n && !Host.QuitRequested; i++)
            Host.Frame();
    }

    static void Hold(float x, float y, int n)
    {
        Host.MoveMouse(x, y);
        for (int i = 0; i < n && !Host.QuitRequested; i++)
        {
            // The first frame presses and later frames hold: "hold 10 20 3" gives press, hold,
            // hold. With N = 0 only the mouse moves.
            if (i == 0)
                Host.PressMouse(0);
            else
                Host.HoldMouse(0);
            Host.Frame();
        }
    }

    static void Touch(string[] w)
    {
        TouchPhase phase;
        switch (w[3])
        {
            case "began": phase = TouchPhase.Began; break;
            case "moved": phase = TouchPhase.Moved; break;
            case "ended": phase = TouchPhase.Ended; break;
            // Execute catches this, so an unknown phase prints usage.
            default: throw new FormatException();
        }
        // The finger id defaults to 0 when omitted.
        Host.AddTouch(Num(w[1]), Num(w[2]), phase, w.Length > 4 ? Int(w[4]) : 0);
        Host.Frame();
    }

    // The level, its last frame's draws back to front, and its objects.
    static void Show(TextWriter output)
    {
        output.WriteLine("level " + Host.Level);
        // OrderByDescending is stable, so draws of equal depth keep their recorded order.
        foreach (GuiDraw d in Host.Draws.OrderByDescending(d => d.depth))
        {
            string line = "  draw " + d.depth + " " + (d.texture ?? "null") + " " + Round(d.rect.x) + " "
                + Round(d.rect.y) + " " + Round(d.rect.width) + " " + Round(d.rect.height);
            // Alpha is printed only below 1, with at most two decimals.
            if (d.alpha < 1)
                line += " alpha " + d.alpha.ToString("0.##", CultureInfo.InvariantCulture);
            output.WriteLine(line);
        }
        foreach (GameObject go in Host.Objects)
        {
            Vector3 p = go.transform.position;
            output.WriteLine("  object " + go.name + " " + Tenth(p.x) + " " + Tenth(p.y) + " " + Tenth(p.z));
        }
    }

    static void Prefs(TextWriter output)
    {
        // Ordinal keys give an order that does not depend on the current culture.
        foreach (var pair in Host.Prefs.OrderBy(pair => pair.Key, StringComparer.Ordinal))
            output.WriteLine(pair.Key + "=" + pair.Value);
    }

    static int Int(string s)
    {
        return int.Parse(s, CultureInfo.InvariantCulture);
    }

    static float Num(string s)
    {
        return float.Parse(s, CultureInfo.InvariantCulture);
    }

    static string Round(float v)
    {
        // Math.Round rounds halves to even: 2.5 prints 2 and 3.5 prints 4.
        return ((int)Math.Round(v)).ToString(CultureInfo.InvariantCulture);
    }

    // One decimal; adding 0.0 turns -0 into 0 so that "-0.0" is never printed.
    static string Tenth(float v)
    {
        return (Math.Round(v, 1) + 0.0).ToString("0.0", CultureInfo.InvariantCulture);
    }
}
