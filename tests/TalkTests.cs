/*
 * Drives dialogs through the fake engine. Each test calls Start, which resets the world and
 * refills the static hero, variables and text pack, so Start must come before OldMan. A dialog
 * opens when 'x' is pressed near an NPC. World.Typed then runs frames until the page is whole, and
 * more 'x' presses page on. The tutorial test moves the hero next to the old man to start each
 * next talk.
 */
using UnityEngine;
using Xunit;

// Dialogs and talking, and the tutorial dungeon with the old man.
public class TalkTests : GameTest
{
    /// <summary>
    /// Refilled by every Start call; OldMan reads v and text from here.
    /// </summary>
    static Variables_Container v;
    static Text_Pack_000 text;
    static Main_Hero hero;

    static void Start(int level)
    {
        World.Start(level);
        // Set after World.Start because that call deletes all prefs; this name is what the
        // tutorial dialog prints, as in "Ala: Are you all right?".
        PlayerPrefs.SetString("Name", "Ala");
        PlayerPrefs.SetInt("HP", 6);
        PlayerPrefs.SetInt("MAXHP", 6);
        v = Build.Variables();
        text = Build.TextPack();
        // The hero stands at the origin, so an NPC half a unit away is near enough to talk to.
        hero = Build.Hero(v, 0, 0);
    }

    static NPC_000 OldMan(float x, float y)
    {
        NPC_000 man = Build.Being<NPC_000>("Old man", "NPC", x, y, 0, 1500);
        man.Variables = v;
        man.TextPack = text;
        return man;
    }

    /// <summary>
    /// Takes v and text as arguments rather than reading the static fields.
    /// </summary>
    public static NPC_001 Shopkeeper(Variables_Container v, Text_Pack_000 text, float x, float y)
    {
        NPC_001 shop = Build.Being<NPC_001>("Shopkeeper", "NPC", x, y, 0, 0);
        shop.Variables = v;
        shop.TextPack = text;
        shop.ShopBG = Build.Sprite("ShopBG");
        // One AudioSource from the built being fills both audio slots.
        shop.audio1 = shop.audio2 = shop.GetComponent<AudioSource>();
        shop.Sword_Tex = new GameObject[8];
        shop.Bow_Tex = new GameObject[8];
        for (int i = 0; i < 8; i++)
        {
            // For i from 0 to 7 this gives Sword_000 to Sword_007 and Bow_000 to Bow_007, with the
            // second argument running from 2 to 9.
            shop.Sword_Tex[i] = Build.Prefab(Build.Sword("Sword_00" + i, 2 + i).gameObject);
            shop.Bow_Tex[i] = Build.Prefab(Build.Bow("Bow_00" + i, 2 + i).gameObject);
        }
        return shop;
    }

    [Fact]
    public void ADialogIsTypedLetterByLetterPagedWithXAndPausesTheGame()
    {
        Start(2);
        NPC_000 man = OldMan(0.5f, 0);
        Engine.Run(0.2f);
        man.WhichText = text.Dungeon_002;
        World.Key("x");
        Assert.True(man.gui);
        // After only 0.2 s the label holds 1 to 6 letters, a prefix of the first page, while
        // Game_Speed stays 0.
        Engine.Run(0.2f);
        string start = World.Drawn("label")[0];
        Assert.InRange(start.Length, 1, 6);
        Assert.StartsWith(start, text.Dungeon_002[0]);
        Assert.Equal(0, Variables_Container.Game_Speed);
        Assert.Equal(text.Dungeon_002[0], World.Typed());
        World.Key("x");
        Assert.Equal(text.Dungeon_002[1], World.Typed());
        World.Key("x");
        Assert.Equal(text.Dungeon_002[2], World.Typed());
        // After three pages the fourth press closes the dialog; one more frame clears the labels.
        World.Key("x");
        Engine.Frame();
        Assert.False(man.gui);
        Assert.Empty(World.Drawn("label"));
        Assert.Equal(1, Variables_Container.Game_Speed);
    }

    [Fact]
    public void EscapeClosesBlockXHoldsAndOnlyANearNpcTalks()
    {
        Start(2);
        NPC_000 man = OldMan(0.5f, 0);
        NPC_001 shop = Shopkeeper(v, text, 5, 0);
        Engine.Run(0.2f);
        man.WhichText = text.Controls;
        World.Key("x");
        World.Typed(1);
        World.Key("escape");
        Assert.False(man.gui);
        Assert.Equal(1, Variables_Container.Game_Speed);

        man.BlockTalk = true;
        Engine.Run(0.2f);
        World.Key("x");
        Assert.False(man.gui);
        // The dialog is opened by hand with BlockX set, and after a second of typing, x leaves it
        // open.
        man.gui = man.BlockX = true;
        World.Typed(1);
        World.Key("x");
        Assert.True(man.gui);
        man.Leave();

        Engine.Run(0.2f);
        // With the hero at 0 and the shop at 5, x opens nothing. At 4.4 the shop is 0.6 away and
        // the old man 3.9, so only the shop talks.
        World.Key("x");
        Assert.False(shop.gui);
        hero.transform.position = new Vector3(4.4f, 0, 0);
        Engine.Run(0.2f);
        World.Key("x");
        Assert.True(shop.gui);
        Assert.Equal(text.Temple_Welcome[0], World.Typed(4));
    }

    [Fact]
    public void TheOldManLeadsTheTutorialUntilTheFirstDoorOpens()
    {
        Start(3);
        Follow_and_death camera = Build.Camera(hero, v);
        NPC_000 man = OldMan(-10.5f, -17);
        HP_Restore heal = man.gameObject.AddComponent<HP_Restore>();
        heal.TextPack = text;
        heal.Variables = v;
        heal.MainHero = hero.gameObject;
        heal.FolDeath = camera;
        Level_000_Control control = Build.Control<Level_000_Control>(v, hero, 4);
        control.npc = man.gameObject;
        control.TextPack = text;
        hero.transform.position = new Vector3(-10.5f, -22, -22);
        Engine.Frame();

        Assert.Equal("Ala: Are you all right?", World.Typed(2));
        // Typed runs 6 s per page so each page is whole before x.
        for (int page = 0; page < 4; page++) { World.Typed(); World.Key("x"); }
        Engine.Run(6);
        // Precision 0 rounds to whole units, so y must lie between -19.5 and -18.5.
        Assert.Equal(-19, man.transform.position.y, 0);
        Assert.True(man.transform.position.x >= -4.6f);

        // The hero is put 2 units from where the old man stopped, which starts the next dialog.
        hero.transform.position = new Vector3(man.transform.position.x - 2, man.transform.position.y, 0);
        Engine.Run(0.1f);
        Assert.Equal("Ala: The door is closed.", World.Typed());
        for (int page = 0; page < 2; page++) { World.Typed(); World.Key("x"); }
        Engine.Run(8);
        Assert.True(man.transform.position.y >= -13);

        hero.transform.position = new Vector3(man.transform.position.x, man.transform.position.y - 2, 0);
        Engine.Run(0.1f);
        Assert.Equal(text.Dungeon_002[0], World.Typed());
        for (int page = 0; page < 3; page++) { World.Typed(); World.Key("x"); }
        Engine.Frame();
        Assert.Equal(5, v.AllEnemies);
        Engine.Run(1);
        Assert.Equal(text.Dungeon_003[0], World.Typed());
        for (int page = 0; page < 4; page++) { World.Typed(); World.Key("x"); }
        // Every Enemy_000 is set to 0 HP; 1.5 s later the counter is 0 and only Doors[0] is open.
        foreach (GameObject o in Engine.Objects())
            if (o.GetComponent<Enemy_000>() != null) o.GetComponent<Enemy_000>().HP = 0;
        Engine.Run(1.5f);
        Assert.Equal(0, v.AllEnemies);
        Assert.Equal(text.Dungeon_004[0], World.Typed());
        Assert.False(control.Doors[1].GetComponent<Animator>().GetBool("Opened"));
        Assert.True(control.Doors[0].GetComponent<Animator>().GetBool("Opened"));
    }
}
