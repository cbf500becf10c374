/*
 * Checks level flow. Every room control type must close its doors and spawn a wave when the hero
 * steps in, then open them once all enemies die. Also covered are boss doors, the first boss room
 * with its dialog, entering a level, and stairs that save and load. Start gives the hero 40 of 40
 * HP so fights cannot end the run. Enter and KillAll are the steps every test shares.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// Room fights, boss doors, boss rooms, level entry and stairs.
public class LevelTests : GameTest
{
    static Variables_Container v;
    static Main_Hero hero;

    static void Start(int progress)
    {
        World.Start(4);
        PlayerPrefs.SetString("Name", "Ala");
        PlayerPrefs.SetInt("HP", 40);
        PlayerPrefs.SetInt("MAXHP", 40);
        PlayerPrefs.SetInt("Progress", progress);
        v = Build.Variables();
        hero = Build.Hero(v, 0, 0);
    }

    /// <summary>
    /// Adds a size-2 box raised 3 units. The 0.1 s run registers the zone before the hero is
    /// dropped onto it at y 3, and the final frame delivers the enter. Passing trigger false makes
    /// the zone solid.
    /// </summary>
    static void Enter(Component zone, bool trigger = true)
    {
        Build.Box(zone.gameObject, 2, trigger).offset = new Vector2(0, 3);
        Engine.Run(0.1f);
        hero.transform.position = new Vector3(0, 3, 3);
        Engine.Frame();
    }

    /// <summary>
    /// Zeroes the HP of every living enemy, then waits 1.2 s for deaths and any later waves. It
    /// stops after six rounds or as soon as AllEnemies reaches 0.
    /// </summary>
    static void KillAll()
    {
        for (int round = 0; round < 6 && v.AllEnemies > 0; round++)
        {
            foreach (GameObject o in Engine.Objects())
                if (o.GetComponent<Enemy>() != null && !o.GetComponent<Enemy>().Dead) o.GetComponent<Enemy>().HP = 0;
            Engine.Run(1.2f);
        }
    }

    [Fact]
    public void EveryRoomSpawnsItsWaveBehindClosedDoorsAndOpensThemWhenCleared()
    {
        int rooms = 0;
        foreach (Type type in typeof(Door).Assembly.GetTypes())
        {
            // Picks every type named Level_0NN_Room_Control_NN and skips those with an NpcScript
            // field, which are the boss rooms. Each is built through the generic Build.Control,
            // and the loop must count 120 rooms.
            if (!Regex.IsMatch(type.Name, @"^Level_0\d\d_Room_Control_\d\d$") || type.GetField("NpcScript") != null) continue;
            Start(2);
            Game_Control_Parent room = (Game_Control_Parent)typeof(Build).GetMethod("Control").MakeGenericMethod(type).Invoke(null, new object[] { v, hero, 2 });
            Enter(room);
            int wave = v.AllEnemies;
            Assert.True(wave > 0, type.Name);
            Engine.Run(1);
            // A second after entry, the second door is closed, both by collider and by its Closed
            // flag.
            Assert.True(room.Doors[1].GetComponent<Collider2D>().enabled, type.Name);
            Assert.True(room.Doors[1].GetComponent<Animator>().GetBool("Closed"), type.Name);
            // Stepping out and back in must not add a second wave, so the count never rises above
            // the first.
            hero.transform.position = new Vector3(0, -5, 0);
            Engine.Frame();
            hero.transform.position = new Vector3(0, 3, 0);
            Engine.Frame();
            Assert.True(v.AllEnemies <= wave, type.Name);
            KillAll();
            Engine.Run(1);
            Assert.Equal(0, v.AllEnemies);
            // Cleared room destroys itself, so Unity equality says null. Its Doors field can still
            // be read from the managed object.
            Assert.True(room == null, type.Name);
            Assert.True(room.Doors[0].GetComponent<Animator>().GetBool("Opened"), type.Name);
            Assert.False(room.Doors[0].GetComponent<Collider2D>().enabled, type.Name);
            rooms++;
        }
        Assert.Equal(120, rooms);
    }

    [Fact]
    public void ABossDoorOpensOnlyWhileItsBossIsUndefeated()
    {
        // At progress 3 the boss still lives and the door opens. At 4 it stays shut.
        foreach (int progress in new[] { 3, 4 })
        {
            Start(progress);
            Level_011_Before_Boss zone = new GameObject("Before boss").AddComponent<Level_011_Before_Boss>();
            zone.door = Build.Door(0, 6);
            zone.door.Close = true;
            Enter(zone);
            Engine.Run(1);
            Assert.Equal(progress == 3, zone.door.GetComponent<Animator>().GetBool("Opened"));
        }
    }

    [Fact]
    public void TheFirstBossRoomWalksInTalksFightsAndOpensTheExit()
    {
        Start(3);
        Level_011_Room_Control_10 room = Build.Control<Level_011_Room_Control_10>(v, hero, 2);
        NPC npc = new GameObject("Dialog").AddComponent<NPC>();
        npc.TextPack = Build.TextPack();
        room.NpcScript = npc;
        room.Level = room.Boss = room.gameObject.AddComponent<AudioSource>();
        // Trigger sits 30 units up, so the hero is placed at y 30 to set off the walk-in.
        Build.Box(room.gameObject, 2, true).offset = new Vector2(0, 30);
        Engine.Run(0.1f);
        hero.transform.position = new Vector3(0, 30, 30);
        Engine.Frame();
        Assert.True(v.BlockMovement);
        Assert.Equal(1, v.AllEnemies);
        Assert.Equal("Ala: Wow, that one is big.", World.Typed(4));
        // Walk-in moves the hero on to at least y 31.5 while movement is blocked and the one boss
        // is counted.
        Assert.True(hero.transform.position.y >= 31.5f);
        World.Key("x");
        Engine.Frame();
        Assert.False(v.BlockMovement);
        Assert.False(v.BlockFunctions);
        KillAll();
        // Killing the boss raises Progress from 3 to 4, plays the closing line and opens the exit.
        Assert.Equal(4, PlayerPrefs.GetInt("Progress"));
        Assert.Equal("Ala: That was the last one. I should return to the temple now.", World.Typed(5));
        Assert.True(room.Doors[0].GetComponent<Animator>().GetBool("Opened"));
    }

    [Fact]
    public void ALevelStepsProgressAndPlacesTheHeroAndStairsSaveAndLeave()
    {
        Start(4);
        // Entering with WhereAppear 1 at progress 4 raises it to 5 and puts the hero at (38, 31,
        // 31).
        PlayerPrefs.SetInt("WhereAppear", 1);
        Build.Control<Level_002_Control>(v, hero);
        Engine.Frame();
        Assert.Equal(5, PlayerPrefs.GetInt("Progress"));
        Assert.Equal(new Vector3(38, 31, 31), hero.transform.position);

        Start(5);
        Stairs stairs = new GameObject("Stairs").AddComponent<Stairs>();
        stairs.gameObject.AddComponent<AudioSource>();
        stairs.Level = 12;
        stairs.WhereAppear = 1;
        stairs.Variables = v;
        stairs.Plane = Build.Plane();
        Enter(stairs);
        // HP is changed after the hero steps on the stairs, and the save must carry 33.
        hero.HP = 33;
        Assert.True(v.BlockMovement);
        Engine.Run(0.3f);
        // After 0.3 s the fade plane is more than 0.3 opaque. Level 12 loads by 1 s, with HP and
        // WhereAppear saved.
        Assert.True(stairs.Plane.GetComponent<MeshRenderer>().material.color.a > 0.3f);
        Assert.Empty(World.Loaded);
        Engine.Run(0.7f);
        Assert.Equal(new[] { 12 }, World.Loaded);
        Assert.Equal(33, PlayerPrefs.GetInt("HP"));
        Assert.Equal(1, PlayerPrefs.GetInt("WhereAppear"));
    }
}
