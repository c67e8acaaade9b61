using System;
using System.IO;
using UnityEngine;

// The start: sets up the game folder, then reads commands from standard input.
public static class Program
{
    public static void Main()
    {
        Host.Log = Console.WriteLine;
        Player.Setup(Directory.GetCurrentDirectory());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (!Player.Execute(line, Console.Out))
                break;
        }
    }
}
