/*
 * Builds the menu, game over, end and credits scenes by their scene number through Scenes.Build,
 * as start-up does. It checks what they draw and which scene they load next. Open resets the
 * world, builds the scene and runs one frame so the GUI has drawn once.
 */
using UnityEngine;
using Xunit;

// The screen scenes, built as the start builds them.
public class ScreenTests : GameTest
{
    static void Open(int level)
    {
        World.Start(level);
        Scenes.Build(level);
        Engine.Frame();
    }

    [Fact]
    public void NewGameOnAnEmptySaveAsksTheNameAndStartsAFreshSave()
    {
        Open(0);
        // With no save, Continue is drawn only as a label, not as a button.
        Assert.Contains("Continue", World.Drawn("label"));
        Assert.True(World.Click("New Game"));
        Assert.Contains("Choose your name:", World.Drawn("box"));
        // Four backspaces are followed by a 13-character name. The field keeps only the first 10.
        Input.Type("\b\b\b\bKasia-Zofia-X");
        Engine.Frame();
        Assert.Contains("Kasia-Zofi", World.Drawn("field"));
        Assert.True(World.Click("Done"));
        Assert.Equal(new[] { 2 }, World.Loaded);
        Assert.Equal("Kasia-Zofi", PlayerPrefs.GetString("Name"));
        // Done writes a fresh save with these starting values and loads scene 2.
        foreach (var (key, value) in new[] { ("Progress", 1), ("Swords", 1), ("Bows", 1), ("AddWeap", 0), ("MAXHP", 6), ("HP", 6), ("Money", 0), ("EquipedSword", 0), ("WhereAppear", 0) })
            Assert.Equal(value, PlayerPrefs.GetInt(key));
    }

    [Fact]
    public void NewGameOverASaveAsksFirstAndNoGoesBack()
    {
        World.Start(0);
        PlayerPrefs.SetInt("Progress", 4);
        Scenes.Build(0);
        Engine.Frame();
        Assert.True(World.Click("New Game"));
        // With progress saved, New Game first warns and stops the game with speed 0.
        Assert.StartsWith("Starting a new game will delete all save data.", World.Typed());
        Assert.Equal(0, Variables_Container.Game_Speed);
        World.Key("x");
        // No goes back to the menu and leaves Progress 4 and speed 1. Yes resets Progress to 1 and
        // asks for a name.
        Assert.True(World.Click("No"));
        Assert.Contains("New Game", World.Drawn("button"));
        Assert.Equal(4, PlayerPrefs.GetInt("Progress"));
        Assert.Equal(1, Variables_Container.Game_Speed);
        World.Click("New Game");
        Assert.True(World.Click("Yes"));
        Assert.Contains("Choose your name:", World.Drawn("box"));
        Assert.Equal(1, PlayerPrefs.GetInt("Progress"));
    }

    [Fact]
    public void ContinueCreditsFlagsAndTheStudioButton()
    {
        World.Start(0);
        PlayerPrefs.SetInt("Progress", 3);
        Scenes.Build(0);
        Engine.Frame();
        // Element 1 switches Language to 1, and element 2 switches it back to 0. Two frames after
        // each click let the captions redraw in the chosen language.
        Input.Click(GUI.drawn[1].rect.center);
        Engine.Frame();
        Engine.Frame();
        Assert.Equal(1, PlayerPrefs.GetInt("Language"));
        Assert.Contains("Kontynuuj", World.Drawn("button"));
        // Element 0 opens a web page instead of changing scene.
        Input.Click(GUI.drawn[0].rect.center);
        Engine.Frame();
        Assert.Equal(new[] { "http://studio.example/index.html" }, Application.openedURLs);
        Input.Click(GUI.drawn[2].rect.center);
        Engine.Frame();
        Engine.Frame();
        Assert.Equal(0, PlayerPrefs.GetInt("Language"));
        Text_Pack_000 text = Engine.Objects().Find(o => o.name == "Text Pack").GetComponent<Text_Pack_000>();
        // In language 0, the last page of both dialogs begins with the old man's speaker prefix.
        foreach (string[] pages in new[] { text.Temple_Later_000, text.Temple_Later_003 })
            Assert.StartsWith("Old man:", pages[pages.Length - 1]);
        World.Click("Continue");
        Assert.Equal(new[] { 2 }, World.Loaded);
        Scenes.Build(0);
        Engine.Frame();
        World.Click("Credits");
        // Credits loads scene 14 within 0.2 s, after the earlier Continue load of 2.
        Engine.Run(0.2f);
        Assert.Equal(new[] { 2, 14 }, World.Loaded);
    }

    [Fact]
    public void CreditsShowBothLinesAndAnyKeyGoesBack()
    {
        Open(14);
        Assert.Equal(new[] { "Game design, programming, graphics and sound effects by: Orvan Pell", "Music by: Tamsin Reed" }, World.Drawn("label"));
        // Any key, here space, returns to scene 0.
        World.Key("space");
        Assert.Equal(new[] { 0 }, World.Loaded);
    }

    [Fact]
    public void EndShowsItsLinesInTimeOrderThenGoesBack()
    {
        Open(13);
        // Two lines show at first, a third by 7 s and a fourth by 13 s. Scene 0 must not load by
        // 21 s, but must have loaded by 22.1 s.
        Assert.Equal(new[] { "Reseting the world...", "Killing all life forms..." }, World.Drawn("label"));
        Engine.Run(7);
        Assert.Contains("Destroying the land...", World.Drawn("label"));
        Engine.Run(6);
        Assert.Contains("Creating a new world...", World.Drawn("label"));
        Engine.Run(8);
        Assert.Empty(World.Loaded);
        Engine.Run(1.1f);
        Assert.Equal(new[] { 0 }, World.Loaded);
    }

    [Fact]
    public void GameOverFadesThenGoesBack()
    {
        Open(1);
        // Game over fades for more than 3 s and returns to scene 0 by 7 s.
        Engine.Run(3);
        Assert.Empty(World.Loaded);
        Engine.Run(4);
        Assert.Equal(new[] { 0 }, World.Loaded);
    }
}
