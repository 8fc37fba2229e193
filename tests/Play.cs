/*
 * Resets the engine and every writable static field of the game's scripts before each scene load,
 * so each test starts from the same state. Tests run one at a time because this state is shared.
 * Load returns a Player that is driven by text commands. Roll and Solve play the ball puzzle by
 * arrow keys, waiting for the ball to stop after each key. The tower helpers find the stage, the
 * shot colour and live cylinders, wait for a level to begin, and tap a slot.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts a scene afresh through the example's builders and drives it as the example does.</summary>
static class Play
{
    /// <summary>
    /// Arrow-key routes indexed by puzzle level; entry 0 is empty, so Solve(p, 0) splits it into
    /// one empty key and sends a key command with no name.
    /// </summary>
    public static readonly string[] Solutions =
    {
        "", "right down left down right", "up right down left", "down left up left down right",
        "right down up left down up right left down right", "right left up right down left up",
        "down left up right down right up left up left down right",
    };

    /// <summary>
    /// Snapshot of every captured static field's value, taken on the first Load and reused after;
    /// null until then.
    /// </summary>
    static Dictionary<FieldInfo, object> initial;

    /// <summary>Clears the engine and PlayerPrefs, gives every static of the scripts its first value, then loads the scene.</summary>
    public static Player Load(string scene, params (string key, int value)[] prefs)
    {
        Engine.Reset();
        Engine.log = TextWriter.Null;
        if (initial == null)
        {
            initial = new Dictionary<FieldInfo, object>();
            foreach (Type t in typeof(Main).Assembly.GetTypes().Where(t => !t.ContainsGenericParameters))
            {
                // The class constructor runs before reading fields, so the snapshot holds
                // initialised values rather than defaults.
                RuntimeHelpers.RunClassConstructor(t.TypeHandle);
                foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    if (!f.IsLiteral && !f.IsInitOnly) initial[f] = f.GetValue(null) is Array a ? a.Clone() : f.GetValue(null);
            }
        }
        // Arrays are cloned again on every restore, so one test's edits to an array never carry
        // into the next.
        foreach (var f in initial) f.Key.SetValue(null, f.Value is Array a ? a.Clone() : f.Value);
        // Prefs are written after Engine.Reset has cleared them and before the scene loads, so
        // scripts can read them during start-up.
        foreach (var p in prefs) PlayerPrefs.SetInt(p.key, p.value);
        Player player = new Player();
        player.Load(scene);
        return player;
    }

    public static GameObject Camera { get { return GameObject.Find("Main Camera"); } }
    public static GameObject Named(string name) { return Engine.sceneObjects.First(go => go.name == name); }
    /// <summary>
    /// GetField returns null for a missing name, so a wrong name throws NullReferenceException
    /// here.
    /// </summary>
    public static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o); }
    public static Text Prompt { get { return Named("Tapi").GetComponent<Text>(); } }

    /// <summary>One arrow key, then frames until the ball has stopped.</summary>
    public static void Roll(Player p, string key)
    {
        p.Run("key " + key);
        // Capped at 600 frames, so a ball that never stops ends the roll instead of hanging the
        // test.
        for (int i = 0; i < 600 && Main.moving; i++) p.Frame();
    }

    public static void Solve(Player p, int level)
    {
        foreach (string key in Solutions[level].Split(' ')) Roll(p, key);
    }

    public static int Count(string name) { return Engine.sceneObjects.Count(go => go.name == name); }

    // Tower game

    public static Instant Instant { get { return Named("GameObject (6)").GetComponent<Instant>(); } }
    public static int Colour { get { return Named("Sphere").GetComponent<CheckColorSphere>().Colo; } }
    public static GameObject[] Cylinders
    {
        // Only clones whose destroyed flag is still 0 count, so blocks already hit but not yet
        // removed are left out.
        get { return Engine.sceneObjects.Where(go => go.name == "Cylinder(Clone)" && go.GetComponent<CylinderBlock>().destroyed == 0).ToArray(); }
    }

    /// <summary>Frames until the stage has stopped and the level's shots are set.</summary>
    public static void WaitStarted(Player p)
    {
        for (int i = 0; i < 1200; i++)
        {
            // Checked before each frame, so a level that has already started returns without
            // advancing time.
            if (!Named("Exit").activeSelf && Instant.Stop == 0 && LevelManager.isTransitioning == 0) return;
            p.Frame();
        }
        throw new Exception("the level did not start");
    }

    /// <summary>The ring and slot of a live cylinder whose type passes the test, or null.</summary>
    public static string Slot(Func<int, bool> type)
    {
        // Rings 0 to 3 and slots 0 to 11 are scanned in order, so the lowest ring, then the lowest
        // slot, wins; the result is the "ring slot" text Tap sends.
        for (int ring = 0; ring < 4; ring++)
            for (int slot = 0; slot < 12; slot++)
            {
                GameObject c = Player.Cylinder(ring, slot);
                if (c != null && type(c.GetComponent<CylinderBlock>().type)) return ring + " " + slot;
            }
        return null;
    }

    public static void Tap(Player p, string slot)
    {
        p.Run("tap " + slot);
        // The 0.3-second wait lets the shot ball reach its target before the caller checks the
        // result.
        p.Wait(0.3f);
    }
}
