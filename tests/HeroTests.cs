/*
 * Drives the hero through simulated keys and frames, and checks movement, the sword slash, the
 * single free arrow, damage with its blink window, coin pickup, the HP orb HUD, camera follow, the
 * game over load, and arrow lifetime with its off-screen indicator. Every test first calls Start,
 * which resets the world, writes HP and MAXHP to PlayerPrefs, and stores the fresh
 * Variables_Container in the static field v. Slime and the assertions then read v, so extras must
 * be built after Start. Each test then advances time with Engine.Run, Engine.Frame or World.Key
 * before asserting.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The hero, the HUD and camera, the weapons.
public class HeroTests : GameTest
{
    /// <summary>
    /// Container from the latest Start. Slime links each slime to it, so a slime built before Start
    /// would be tied to the previous container.
    /// </summary>
    static Variables_Container v;

    /// <summary>
    /// HP and MAXHP are written before Build.Hero so the hero reads them on start-up. The one
    /// Engine.Frame afterwards lets that start-up run, so hero.HP is already 6 at the first
    /// assertion.
    /// </summary>
    static Main_Hero Start(int hp = 6, int maxHp = 6)
    {
        World.Start(3);
        PlayerPrefs.SetInt("HP", hp);
        PlayerPrefs.SetInt("MAXHP", maxHp);
        v = Build.Variables();
        Main_Hero hero = Build.Hero(v, 0, 0);
        Engine.Frame();
        return hero;
    }

    static Enemy_000 Slime(float x, float y, int hp)
    {
        // Being is created with 0 in its last argument. The caller's hp becomes the slime's HP, so
        // hp 1 dies to a single slash.
        Enemy_000 slime = Build.Being<Enemy_000>("Enemy_000", "Slime", x, y, hp, 0);
        slime.Variables = v;
        // Counts the slime the way a spawned enemy is counted. The first test expects its death to
        // bring AllEnemies back to 0.
        v.AllEnemies++;
        return slime;
    }

    /// <summary>
    /// Counts only live instantiated objects, by the "(Clone)" suffix Instantiate gives them. For
    /// example, Orbs("Full") matches every "Full(Clone)" and never the prefab itself.
    /// </summary>
    static int Orbs(string name)
    {
        int n = 0;
        foreach (GameObject o in Engine.Objects())
            if (o.name == name + "(Clone)") n++;
        return n;
    }

    [Fact]
    public void ArrowKeysMoveTheHeroAndItsSwordKillsASlime()
    {
        Main_Hero hero = Start();
        Assert.Equal(6, hero.HP);
        World.Hold("right", 0.5f);
        // Half a second of holding right must move the hero past 0.3 and publish the same x to
        // v.X.
        Assert.True(hero.transform.position.x > 0.3f);
        Assert.Equal(hero.transform.position.x, v.X);
        Assert.Equal(6, v.HP);
        Engine.Run(1);
        // Slime is placed one unit to the right, which is where the hero faces after walking
        // right.
        Enemy_000 slime = Slime(hero.transform.position.x + 1, hero.transform.position.y, 1);
        Engine.Run(0.5f);
        World.Key("space");
        Engine.Run(0.2f);
        Assert.True(slime.Dead);
        // The dead slime lingers until this wait ends. Comparing with null uses Unity's equality,
        // which turns true once the object is destroyed.
        Engine.Run(1.2f);
        Assert.True(slime == null);
        Assert.Equal(0, v.AllEnemies);
    }

    [Fact]
    public void CShootsOneFreeArrowThatFliesTheHerosWay()
    {
        Main_Hero hero = Start();
        // Holding up briefly turns the hero upward, so the arrow should climb in y and keep the
        // hero's x to two decimals.
        World.Hold("up", 0.1f);
        World.Key("c");
        Arrow flying = hero.bow.arrow[0];
        Assert.True(flying.Begin);
        // arrow[0] is the one in flight. arrow[1] stays idle, so one press fires exactly one
        // arrow.
        Assert.False(hero.bow.arrow[1].Begin);
        Engine.Run(0.5f);
        Assert.True(flying.transform.position.y > hero.transform.position.y + 3);
        Assert.Equal(hero.transform.position.x, flying.transform.position.x, 2);
    }

    [Fact]
    public void BlockedOrDeadTheHeroNeitherMovesNorAttacks()
    {
        Main_Hero hero = Start();
        v.BlockMovement = true;
        World.Hold("left", 0.3f);
        World.Key("space");
        // Precision 3 means x must stay within 0.0005 of 0 while movement is blocked.
        Assert.Equal(0, hero.transform.position.x, 3);
        Assert.False(hero.sword.StartSlash);
        v.BlockMovement = false;
        // One frame after HP drops to 0, the hero has to flag itself Dead. After that, the bow
        // ignores c.
        hero.HP = 0;
        Engine.Frame();
        Assert.True(hero.Dead);
        World.Key("c");
        Assert.False(hero.bow.StartShoot);
    }

    [Fact]
    public void EnemiesHurtTheHeroWhoBlinksAndCoinsAreCollected()
    {
        Main_Hero hero = Start();
        // Slime spawns on top of the hero, so contact takes HP from 6 to 5 within half a second.
        Slime(0, 0, 5);
        Engine.Run(0.5f);
        Assert.Equal(5, hero.HP);
        bool blinked = false;
        // Over 20 frames the renderer must switch off at least once. HP holds at 5 during that
        // window, and only after a further 1.5 s does contact damage land again.
        for (int i = 0; i < 20; i++) { Engine.Frame(); blinked |= !hero.GetComponent<Renderer>().enabled; }
        Assert.True(blinked);
        Assert.Equal(5, hero.HP);
        Engine.Run(1.5f);
        Assert.True(hero.HP < 5);

        // Second Start inside the same test rebuilds the world, and v now points at the new
        // container that the enemy arrow is built with.
        Main_Hero archerTarget = Start();
        Arrow enemyArrow = Build.Arrow(v, 2);
        enemyArrow.transform.position = new Vector3(0, 3, 3);
        Engine.Frame();
        enemyArrow.SetExist(true);
        enemyArrow.Direction = 4;
        enemyArrow.Begin = true;
        // Direction 4 and a 180-degree turn send the arrow from y 3 down onto the hero at the
        // origin. Its power of 2 takes HP from 6 to 4, and the hit ends its flight.
        enemyArrow.transform.rotation = Quaternion.AngleAxis(180, Vector3.forward);
        Engine.Run(1);
        Assert.Equal(4, archerTarget.HP);
        Assert.False(enemyArrow.Begin);

        // This wait lets the hurt window lapse before the sword hits.
        Engine.Run(1);
        Sword enemySword = Build.Sword("Sword_001", 3);
        // Sword is enabled out of reach at x 3 and only then moved onto the hero, so the contact
        // starts on the following frame. Power 3 takes HP from 4 to 1.
        enemySword.transform.position = new Vector3(3, 0, 0);
        Engine.Frame();
        enemySword.SetExist(true);
        enemySword.transform.position = new Vector3(0.3f, 0.3f, 0);
        Engine.Frame();
        Assert.Equal(1, archerTarget.HP);

        // Coin worth 30 is dropped within reach. A tenth of a second later it is destroyed and
        // Money reads 30.
        GameObject coin = Object.Instantiate(Build.Coin("Silver_little", 30), new Vector3(0, 0.3f, 0), Quaternion.identity) as GameObject;
        Engine.Run(0.1f);
        Assert.Equal(30, Variables_Container.Money);
        Assert.True(coin == null);
    }

    [Fact]
    public void HudShowsOrbsFollowsTheHeroAndLoadsGameOverOnDeath()
    {
        Main_Hero hero = Start(5, 6);
        Follow_and_death camera = Build.Camera(hero, v);
        Engine.Frame();
        // HP 5 of 6 draws 3 empty slots, which is MAXHP / 2, plus 2 full orbs for 4 HP and 1 half
        // orb for the odd point. At HP 4 there are 2 full and no half, and at HP 3 there is 1 full
        // and 1 half.
        Assert.Equal(2, Orbs("Full"));
        Assert.Equal(1, Orbs("Half"));
        Assert.Equal(3, Orbs("Empty"));
        hero.HP = 4;
        Engine.Run(0.1f);
        Assert.Equal(2, Orbs("Full"));
        Assert.Equal(0, Orbs("Half"));
        hero.HP = 3;
        Engine.Run(0.1f);
        Assert.Equal(1, Orbs("Full"));
        Assert.Equal(1, Orbs("Half"));
        World.Hold("down", 0.5f);
        // Camera tracks the hero's y to within 0.0005 after half a second of walking down.
        Assert.Equal(hero.transform.position.y, camera.transform.position.y, 3);
        Assert.Contains("0", World.Drawn("label"));
        v.HideMoney = true;
        Engine.Frame();
        // With HideMoney set, the money label drops out of the next frame's drawing.
        Assert.Empty(World.Drawn("label"));
        hero.HP = 0;
        Engine.Run(2);
        // Game over scene 1 must not load within 2 s of death, but must have loaded by 2.6 s.
        Assert.Empty(World.Loaded);
        Engine.Run(0.6f);
        Assert.Equal(new[] { 1 }, World.Loaded);
    }

    [Fact]
    public void ASlashTurnsTheSwordRoundTheHeroThenHidesIt()
    {
        Main_Hero hero = Start();
        // A short tap on right turns the hero right without moving it far before the slash.
        World.Hold("right", 0.05f);
        Engine.Run(0.5f);
        Input.Press("space");
        Engine.Frame();
        Input.Release("space");
        Sword sword = hero.sword;
        Assert.True(sword.GetComponent<Renderer>().enabled);
        float start = sword.transform.eulerAngles.z;
        // Slash starts with the sword at 44 to 60 degrees and rotates upward. By 0.35 s it has
        // ended and its renderer and collider are both off.
        Assert.InRange(start, 44, 60);
        Engine.Run(0.05f);
        Assert.True(sword.transform.eulerAngles.z > start);
        Engine.Run(0.3f);
        Assert.False(sword.StartSlash);
        Assert.False(sword.GetComponent<Renderer>().enabled);
        Assert.False(sword.GetComponent<Collider2D>().enabled);
    }

    [Fact]
    public void ArrowsDieOnWallsAfterFourSecondsAndShowTheirIndicatorOffScreen()
    {
        Main_Hero hero = Start();
        GameObject wall = Build.Sprite("Wall", "Wall");
        wall.transform.position = new Vector3(-3, 0, 0);
        // Wall is solid (not a trigger) and sits left of the hero, where the arrow fired after
        // turning left will hit it.
        Build.Box(wall, 3, false);
        World.Hold("left", 0.05f);
        Engine.Run(0.5f);
        World.Key("c");
        Arrow arrow = hero.bow.arrow[0];
        Engine.Run(0.5f);
        Assert.False(arrow.Begin);
        Assert.False(arrow.GetComponent<Renderer>().enabled);
        // Arrow stops east of x -2, so it died on the wall instead of passing through.
        Assert.True(arrow.transform.position.x > -2);

        Arrow far = Build.Arrow(v, 1);
        Engine.Frame();
        far.transform.position = new Vector3(-14, 3, 3);
        // Far arrow starts at x -14 with Direction 3 and a 270-degree turn, so it flies toward +x,
        // off screen at first.
        far.transform.rotation = Quaternion.AngleAxis(270, Vector3.forward);
        far.Direction = 3;
        far.SetExist(true);
        far.Begin = true;
        Engine.Run(0.2f);
        GameObject indicator = Engine.Objects().Find(o => o.name == "Show_arrow(Clone)");
        Assert.True(indicator.GetComponent<Renderer>().enabled);
        // While the arrow is off screen, its indicator sits 7.7 left of the hero's x.
        Assert.Equal(v.X - 7.7f, indicator.transform.position.x, 3);
        Engine.Run(1);
        // Once the arrow passes x -7 it is on screen again, and the indicator hides.
        Assert.True(far.transform.position.x > -7);
        Assert.False(indicator.GetComponent<Renderer>().enabled);
        // After about 4.1 s of flight the arrow dies, and its indicator is destroyed with it.
        Engine.Run(2.9f);
        Assert.False(far.Begin);
        Assert.True(indicator == null);
    }
}
