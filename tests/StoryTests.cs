/*
 * Builds the temple scene and the final level by hand, then plays their scripted dialogs with
 * World.PlayThrough. World.Read checks which pages were shown, and the tests then assert the state
 * changes and the closing scene load. Temple, Trainer and the static fields v, text and hero are
 * public because InteractionTests builds the temple here and then reads them. Start seeds 2 of 8
 * HP and 120 money.
 */
using UnityEngine;
using Xunit;

// The temple and the final level.
public class StoryTests : GameTest
{
    public static Variables_Container v;
    public static Text_Pack_000 text;
    public static Main_Hero hero;

    static void Start(int level, int progress)
    {
        World.Start(level);
        PlayerPrefs.SetString("Name", "Ala");
        PlayerPrefs.SetInt("HP", 2);
        PlayerPrefs.SetInt("MAXHP", 8);
        PlayerPrefs.SetInt("Money", 120);
        PlayerPrefs.SetInt("Progress", progress);
        v = Build.Variables();
        text = Build.TextPack();
    }

    /// <summary>
    /// Background and both sounds share the being's own AudioSource.
    /// </summary>
    public static NPC_002 Trainer(Variables_Container v, Text_Pack_000 text, float x, float y)
    {
        NPC_002 trainer = Build.Being<NPC_002>("Trainer", "NPC", x, y, 0, 0);
        trainer.Variables = v;
        trainer.TextPack = text;
        trainer.ShopBG = Build.Sprite("ShopBG");
        trainer.audio1 = trainer.audio2 = trainer.GetComponent<AudioSource>();
        return trainer;
    }

    static NPC_000 OldMan(float x, float y)
    {
        NPC_000 man = Build.Being<NPC_000>("Old man", "NPC", x, y, 0, 1500);
        man.Variables = v;
        man.TextPack = text;
        return man;
    }

    /// <summary>
    /// Builds inside scene 2 with the hero at (0, -8). The camera sits on the temple's own object.
    /// A Game_Control is built only to supply the Enemy_002 and Sword_000 prefabs. The trainer
    /// stands at (6, 0), where the trainer test walks.
    /// </summary>
    public static Temple_Control Temple(int progress)
    {
        Start(2, progress);
        Temple_Control temple = new GameObject("Main Camera").AddComponent<Temple_Control>();
        hero = Build.Hero(v, 0, -8);
        Follow_and_death camera = Build.Camera(hero, v, temple.gameObject);
        Game_Control prefabs = Build.Control<Game_Control>(v, hero);
        temple.Variables = v;
        temple.Main_hero = hero.gameObject;
        temple.Enemy_002 = prefabs.Enemy_002;
        temple.Sword_000 = prefabs.Sword_000;
        temple.TextPack = text;
        temple.npc = OldMan(4, -8).gameObject;
        temple.Final_Boss = Build.Prefab(FinalBoss().gameObject);
        temple.Warp = Build.Effect("Warp");
        temple.ResetOrb = Build.Sprite("Reset orb");
        temple.Plane = Build.Plane();
        temple.FolDeath = camera;
        temple.Npc_002 = Trainer(v, text, 6, 0);
        temple.Music = new[] { temple.gameObject.AddComponent<AudioSource>(), temple.gameObject.AddComponent<AudioSource>(), temple.gameObject.AddComponent<AudioSource>() };
        return temple;
    }

    [Fact]
    public void TheIntroPlaysThroughItsDialogsAndTakesTheHeroToTheDungeon()
    {
        Temple_Control temple = Temple(1);
        Engine.Frame();
        // At progress 1 the first frame fills HP from 2 to the full 8, both saved and on the hero,
        // and blocks movement for the intro.
        Assert.Equal(8, PlayerPrefs.GetInt("HP"));
        Assert.Equal(8, hero.HP);
        Assert.True(v.BlockMovement);

        // Plays dialogs for up to 60 steps until the hero is hidden by the warp. By then the reset
        // orb is destroyed and the old man is hidden.
        var pages = World.PlayThrough(60, () => !hero.GetComponent<Renderer>().enabled);
        World.Read(pages, text.Temple_Beginning_000[0], text.Temple_Beginning_000[4], text.Temple_Beginning_001[0],
            text.Temple_Beginning_002[0], text.Temple_Beginning_003[0], text.Temple_Beginning_004[1]);
        Assert.True(temple.ResetOrb == null);
        Assert.False(temple.npc.GetComponent<Renderer>().enabled);
        Engine.Run(1.5f);
        // Dungeon scene 3 must not load within 1.5 s, but must have loaded by 2.5 s.
        Assert.Empty(World.Loaded);
        Engine.Run(1);
        Assert.Equal(new[] { 3 }, World.Loaded);
    }

    [Fact]
    public void BackInTheTempleTheOldManTellsOfTheTrialsThenHelpsWithTheControls()
    {
        Temple_Control temple = Temple(2);
        Engine.Frame();
        Assert.Equal(120, Variables_Container.Money);
        Assert.False(temple.ResetOrb.GetComponent<Renderer>().enabled);
        // At progress 2 the old man is placed 2 units right of the hero for the talk. It ends once
        // Progress is 3 and the game runs again.
        Assert.Equal(hero.transform.position.x + 2, temple.npc.transform.position.x, 3);
        World.Read(World.PlayThrough(20, () => PlayerPrefs.GetInt("Progress") == 3 && Variables_Container.Game_Speed == 1),
            text.Temple_Later_000[0], text.Temple_Later_000[5]);
        hero.transform.position = temple.npc.transform.position + new Vector3(-0.5f, 0, 0);
        Engine.Run(0.2f);
        World.Key("x");
        // Talking to him afterwards shows the first controls page.
        Assert.Equal(text.Controls[0], World.Typed(12));
    }

    [Fact]
    public void TheFinalLevelFightsTheThiefThenAsksAtTheOrbAndEndsTheWorld()
    {
        Start(5, 11);
        // Level is built with no hero, and the hero is attached afterwards.
        Level_005_Control level = Build.Control<Level_005_Control>(v, null);
        hero = Build.Hero(v, 0, -5);
        level.Main_hero = hero.gameObject;
        Final_Boss boss = FinalBoss();
        level.FB = boss.gameObject;
        level.NpcScript = new GameObject("Dialog").AddComponent<NPC>();
        level.NpcScript.TextPack = text;
        level.Boss = level.destroy = level.Earthquake = level.gameObject.AddComponent<AudioSource>();
        level.ResetOrb = Build.Prefab(Build.Sprite("Reset orb"));
        level.Plane = Build.Plane();
        level.OldMan = Build.Prefab(OldMan(0, 0).gameObject);
        Engine.Frame();
        Assert.False(boss.enabled);
        // Boss stays disabled until its opening dialog has been read, and the hero is free to move
        // afterwards.
        World.Read(World.PlayThrough(20, () => boss.enabled), text.Final_Boss[0], text.Final_Boss[3]);
        Assert.False(v.BlockMovement);
        // Boss starts at 10001 HP, so a single hit brings it under 10000. The loop allows up to
        // ten swings from just below it.
        for (int swing = 0; swing < 10 && boss.HP > 10000; swing++)
        {
            hero.transform.position = boss.transform.position + new Vector3(0, -1, 0);
            hero.Turn(2);
            World.Key("space");
            Engine.Run(0.5f);
        }
        World.Read(World.PlayThrough(20, () => World.Drawn("button").Contains("Yes")), text.After_Final_Boss_000[0], text.After_Final_Boss_001[0]);
        Assert.False(boss.enabled);
        Assert.False(boss.GetComponent<Renderer>().enabled);
        // No shows page 002 and offers the choice again. Yes plays the ending and loads end scene
        // 13.
        World.Click("No");
        Assert.Equal(text.After_Final_Boss_002[0], World.Typed(6));
        Assert.True(World.Click("Yes"));
        World.Read(World.PlayThrough(40), text.After_Final_Boss_003[0], text.After_Final_Boss_004[0], text.After_Final_Boss_004[3]);
        Assert.Equal(new[] { 13 }, World.Loaded);
    }

    /// <summary>
    /// Boss is placed 2 above the origin with 10001 HP and power 1.
    /// </summary>
    static Final_Boss FinalBoss()
    {
        Final_Boss boss = Build.Being<Final_Boss>("Final_Boss", "Enemy", 0, 2, 10001, 2000);
        boss.Power = 1;
        boss.Variables = v;
        boss.Warp = Build.Effect("Warp");
        return boss;
    }
}
