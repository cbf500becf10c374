// The start: the Unity player's part for the game's screen scenes. It builds the objects that scenes
// 0 (main menu), 1 (game over), 13 (end) and 14 (credits) hold, runs frames at 60 fps and reads one
// command a line: a key name, "click N", "type TEXT" (\b erases a letter), "wait SECONDS" or "quit".
using System;
using System.Globalization;
using UnityEngine;

public static class Scenes
{
    /// <summary>
    /// Returns true only for indexes 0, 1, 13 and 14, after creating that scene's objects; any
    /// other index creates nothing and gives false.
    /// </summary>
    public static bool Build(int level)
    {
        if (level == 0) MainMenu();
        else if (level == 1) Scene("Main Camera").AddComponent<Game_Over_Control>().Plane = Plane();
        else if (level == 13)
        {
            // The End scene's camera script gets its own text pack and an hourglass object that
            // carries a SpriteRenderer.
            End end = Scene("Main Camera").AddComponent<End>();
            end.TextPack = TextPack();
            end.Hourglass = Scene("Hourglass");
            end.Hourglass.AddComponent<SpriteRenderer>();
            end.Style.normal.textColor = Color.white;
        }
        else if (level == 14) Scene("Main Camera").AddComponent<Credits>().TextPack = TextPack();
        else return false;
        return true;
    }

    /// <summary>
    /// The GameObject constructor adds each new object to the engine's object list, so every object
    /// made here is live at once.
    /// </summary>
    static GameObject Scene(string name) { return new GameObject(name); }

    static Text_Pack_000 TextPack() { return Scene("Text Pack").AddComponent<Text_Pack_000>(); }

    static GameObject Plane()
    {
        GameObject plane = Scene("Plane");
        plane.AddComponent<MeshRenderer>().material.color = new Color(0, 0, 0, 1);
        return plane;
    }

    static void MainMenu()
    {
        GameObject camera = Scene("Main Camera");
        camera.AddComponent<AudioSource>();
        Main_Menu menu = camera.AddComponent<Main_Menu>();
        menu.TextPack = TextPack();
        menu.Flags = new[] { new Texture2D(), new Texture2D(), new Texture2D(), new Texture2D() };
        // The old man shares the menu's text pack, and BlockTalk keeps NPC_000.Update from calling
        // NPCUpdate while the menu is shown.
        NPC_000 npc = Scene("Old man").AddComponent<NPC_000>();
        npc.TextPack = menu.TextPack;
        npc.BlockTalk = true;
        menu.NpcScript = npc;
    }
}

public static class Program
{
    public static void Main()
    {
        // A script's Application.LoadLevel call ends up building one of these scenes; for an index
        // Build rejects, no objects are added.
        Application.sceneLoader = level => Scenes.Build(level);
        // One frame runs before the first Print so that OnGUI has recorded the menu's controls.
        Scenes.Build(0);
        Engine.Frame();
        Print();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line == "quit") break;
            // The level and URL count are taken before the command so that only changes the
            // command made are reported.
            int level = Application.loadedLevel, urls = Application.openedURLs.Count;
            // "click N" picks the Nth button Print listed. "type" turns each \b into a backspace,
            // which GUI.TextField reads as erasing the last letter. Numbers after "wait" are
            // parsed with the invariant culture, so 0.5 works under any locale. A malformed number
            // makes Parse throw.
            if (line.StartsWith("click ")) Click(int.Parse(line.Substring(6)));
            else if (line.StartsWith("type ")) { Input.Type(line.Substring(5).Replace("\\b", "\b")); Engine.Frame(); Engine.Frame(); }
            else if (line.StartsWith("wait ")) Engine.Run(float.Parse(line.Substring(5), CultureInfo.InvariantCulture));
            else if (line.Length > 0)
            {
                // Any other text is a key name. It is held for one frame and released for the
                // next, so GetKey and GetKeyDown can see it in the first frame and GetKeyUp in the
                // second.
                Input.Press(line);
                Engine.Frame();
                Input.Release(line);
                Engine.Frame();
            }
            Console.WriteLine("> " + line);
            for (int i = urls; i < Application.openedURLs.Count; i++) Console.WriteLine("opened URL: " + Application.openedURLs[i]);
            if (Application.loadedLevel != level)
            {
                Console.WriteLine("scene loaded: " + Application.loadedLevel);
                // A scene that Build could not make leaves no objects, so the loop stops there.
                if (Engine.Objects().Count == 0)
                {
                    Console.WriteLine("scene " + Application.loadedLevel + " is a level: its layout and art are not in the project");
                    break;
                }
                // An extra frame lets the new scene's OnGUI record its controls before they are
                // printed.
                Engine.Frame();
            }
            Print();
        }
        // Reached both on "quit" and when input ends, so prefs set during the run are written to
        // the file either way.
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Buttons are counted from 1 in the order GUI.drawn recorded them, as Print numbers them. A
    /// zero, negative or too-large number matches nothing and prints "no button".
    /// </summary>
    static void Click(int number)
    {
        int n = 0;
        foreach (GUI.Drawn d in GUI.drawn.ToArray())
            if (d.kind == "button" && ++n == number)
            {
                Input.Click(d.rect.center);
                Engine.Frame();
                Engine.Frame();
                return;
            }
        Console.WriteLine("no button " + number);
    }

    /// <summary>
    /// Each button gets the next number from 1; boxes, labels and fields are printed without one.
    /// </summary>
    static void Print()
    {
        int n = 0;
        foreach (GUI.Drawn d in GUI.drawn)
            Console.WriteLine(d.kind == "button" ? "  [" + ++n + "] button: " + d.text : "  " + d.kind + ": " + d.text);
    }
}
