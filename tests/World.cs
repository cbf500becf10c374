using System.Collections.Generic;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// What the tests share: a fresh engine, keys and clicks as a player gives them, and what OnGUI drew.
public static class World
{
    public static readonly List<int> Loaded = new List<int>();

    public static void Start(int level)
    {
        Engine.Reset();
        PlayerPrefs.DeleteAll();
        Variables_Container.Money = 0;
        Variables_Container.Game_Speed = 1;
        Variables_Container.AddWeapon = 0;
        Variables_Container.EquipedSword = 0;
        Variables_Container.EquipedBow = 0;
        Application.loadedLevel = level;
        Loaded.Clear();
        Application.sceneLoader = n => Loaded.Add(n);
        Random.InitState(7);
    }

    public static void Key(string name)
    {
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

    // Frames until the typed dialog text is whole.
    public static string Typed(float seconds = 6)
    {
        Engine.Run(seconds);
        List<string> labels = Drawn("label");
        return labels.Count > 0 ? labels[labels.Count - 1] : null;
    }
}
