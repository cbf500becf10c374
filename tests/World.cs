using System.Collections.Generic;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Every test fails on an exception that a game script threw inside a frame (the engine logs it and goes on).
public class GameTest : System.IDisposable
{
    /// <summary>
    /// Runs after every test.
    /// </summary>
    public void Dispose() { Xunit.Assert.Empty(Engine.errors); }
}

// What the tests share: a fresh engine, keys and clicks as a player gives them, and what OnGUI drew.
public static class World
{
    public static readonly List<int> Loaded = new List<int>();

    public static void Start(int level)
    {
        // Variables_Container keeps static state across tests, so each start resets it. The fixed
        // seed makes random rolls repeat from run to run.
        Engine.Reset();
        PlayerPrefs.DeleteAll();
        Variables_Container.Money = 0;
        Variables_Container.Game_Speed = 1;
        Variables_Container.AddWeapon = 0;
        Variables_Container.EquipedSword = 0;
        Variables_Container.EquipedBow = 0;
        Application.loadedLevel = level;
        Loaded.Clear();
        // Scene loads are recorded, not performed, so the built scene stays in place.
        Application.sceneLoader = n => Loaded.Add(n);
        Random.InitState(7);
    }

    public static void Key(string name)
    {
        // Press and release fall on separate frames so the key reads as down for exactly one
        // frame.
        Input.Press(name);
        Engine.Frame();
        Input.Release(name);
        Engine.Frame();
    }

    public static void Hold(string name, float seconds)
    {
        Input.Press(name);
        Engine.Run(seconds);
        Input.Release(name);
        Engine.Frame();
    }

    public static bool Click(string text, int which = 1)
    {
        // Iterates a copy because the click frames redraw GUI.drawn. "which" counts matching
        // buttons, so 2 clicks the second one.
        foreach (GUI.Drawn d in GUI.drawn.ToArray())
            if (d.kind == "button" && d.text == text && --which == 0)
            {
                Input.Click(d.rect.center);
                Engine.Frame();
                Engine.Frame();
                return true;
            }
        return false;
    }

    public static List<string> Drawn(string kind)
    {
        List<string> texts = new List<string>();
        foreach (GUI.Drawn d in GUI.drawn)
            if (d.kind == kind) texts.Add(d.text);
        return texts;
    }

    // Plays on, reading each dialog whole and closing its pages with 'x', until the scene loads another
    // or time runs out; gives every page read.
    public static List<string> PlayThrough(float seconds, System.Func<bool> stop = null)
    {
        List<string> pages = new List<string>();
        // Steps 0.1 s at a time. A page is read only while a label is drawn and the game is
        // paused.
        for (float t = 0; t < seconds && Loaded.Count == 0 && (stop == null || !stop()); t += 0.1f)
        {
            Engine.Run(0.1f);
            if (Drawn("label").Count == 0 || Variables_Container.Game_Speed != 0) continue;
            // Each page gets 12 s to finish typing.
            pages.Add(Typed(12));
            Key("x");
        }
        return pages;
    }

    // Each of these pages read, in this order.
    public static void Read(List<string> pages, params string[] expected)
    {
        // Pages must appear in this order, but other pages may come between them. The failure
        // message names the first page not found.
        int at = 0;
        foreach (string page in pages)
            if (at < expected.Length && page == expected[at]) at++;
        Xunit.Assert.True(at == expected.Length, "not read: " + (at < expected.Length ? expected[at] : "") + " in " + string.Join(" | ", pages));
    }

    // Frames until the typed dialog text is whole.
    public static string Typed(float seconds = 6)
    {
        Engine.Run(seconds);
        List<string> labels = Drawn("label");
        // Returns the last label drawn, or null when none is drawn.
        return labels.Count > 0 ? labels[labels.Count - 1] : null;
    }
}
