using System;
using UnityEngine;

/// <summary>
/// Starts a scene ("Star" unless one is named), saves PlayerPrefs to player.prefs in the working
/// directory, and runs the commands read from standard input, printing the screen after each.
/// Script logs go to standard error.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        Engine.UsePrefsFile("player.prefs");
        Player player = new Player();
        player.Load(args.Length > 0 ? args[0] : "Star");
        Console.Write(player.Screen());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Console.WriteLine("> " + line);
            if (!player.Run(line)) Console.WriteLine("unknown command: " + line);
            Console.Write(player.Screen());
        }
    }
}
