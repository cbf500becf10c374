using System.Collections.Generic;
using UnityEngine;
using Xunit;

// Enemies and bosses, spawned through Game_Control_Parent as the rooms spawn them.
public class FightTests : GameTest
{
    static Variables_Container v;
    static Main_Hero hero;

    /// <summary>
    /// Prefs are set before the hero is built, so it starts at 40 HP; every "hero.HP &lt; 40" check
    /// below measures damage from that baseline.
    /// </summary>
    static Game_Control Start(float x = 0, float y = 0)
    {
        World.Start(3);
        PlayerPrefs.SetInt("HP", 40);
        PlayerPrefs.SetInt("MAXHP", 40);
        v = Build.Variables();
        hero = Build.Hero(v, x, y);
        Game_Control control = Build.Control<Game_Control>(v, hero);
        // One frame lets the hero and control start before a test spawns anything.
        Engine.Frame();
        return control;
    }

    /// <summary>
    /// Puts the hero one unit left of the target with facing 3 and runs 0.15 s, enough for the
    /// slash to land.
    /// </summary>
    static void SlashAt(GameObject target)
    {
        hero.transform.position = target.transform.position + new Vector3(-1, 0, 0);
        hero.Turn(3);
        World.Key("space");
        Engine.Run(0.15f);
    }

    // Each coin dropped carries the amount its name gives (the prefab's own is 0), and the prefab keeps 0.
    static void CoinsCarryTheirAmount(GameObject coinPrefab)
    {
        List<GameObject> coins = Engine.Objects().FindAll(o => o.GetComponent<Money>() != null);
        Assert.NotEmpty(coins);
        foreach (GameObject coin in coins) Assert.InRange(coin.GetComponent<Money>().Amount, 1, 4);
        Assert.Equal(0, coinPrefab.GetComponent<Money>().Amount);
    }

    [Fact]
    public void ASlimeAppearsWandersBlinksWhenHitAndDropsACoinWhenKilled()
    {
        Game_Control c = Start(-6, 0);
        c.MakeSlime(3, 0);
        GameObject slime = c.CreatedEnemy, appear = c.CreatedAppear;
        // A spawned slime stays hidden until its appear effect has run, but the enemy count rises
        // at spawn.
        Assert.False(slime.GetComponent<Renderer>().enabled);
        Assert.Equal(1, v.AllEnemies);
        Engine.Run(0.5f);
        Assert.True(slime.GetComponent<Renderer>().enabled);
        // UnityEngine.Object's == treats a destroyed object as null, while Assert.Null checks only
        // the reference, so destruction is checked with == throughout.
        Assert.True(appear == null);
        Vector3 was = slime.transform.position;
        Engine.Run(1);
        Assert.NotEqual(was, slime.transform.position);

        SlashAt(slime);
        // The 0.3 s keeps the two slashes apart; the first leaves 1 HP and plays the hit sound
        // once.
        Engine.Run(0.3f);
        Assert.Equal(1, slime.GetComponent<Enemy_000>().HP);
        Assert.Equal(1, slime.GetComponent<AudioSource>().timesPlayed);
        SlashAt(slime);
        Assert.True(slime.GetComponent<Enemy_000>().Dead);
        Assert.Equal("Disappear(Clone)", slime.GetComponent<Enemy_000>().Disappear.name);
        // The coin prefab is read from the control's enemy prefab, which must still carry amount
        // 0.
        CoinsCarryTheirAmount(c.Enemy_000.GetComponent<Enemy>().Money);
        Engine.Run(1);
        Assert.Equal(0, v.AllEnemies);
        Assert.True(slime == null);
    }

    [Fact]
    public void AKnightWalksAtTheHeroSlashesHimAndItsSwordDiesWithIt()
    {
        Game_Control c = Start();
        c.MakeKnight(4, 0);
        GameObject knight = c.CreatedEnemy, sword = c.CreatedSword;
        Engine.Run(4);
        Assert.True(knight.transform.position.x < 1.5f);
        Assert.True(hero.HP < 40);
        // Power 3 makes this one slash a kill, which the coin check right after relies on.
        hero.sword.Power = 3;
        SlashAt(knight);
        CoinsCarryTheirAmount(c.Enemy_001.GetComponent<Enemy>().Money);
        Engine.Run(1.2f);
        Assert.True(knight == null);
        Assert.True(sword == null);
    }

    [Fact]
    public void AWarriorPatrolsForItsTimeAndSlashesTheHeroInFront()
    {
        Game_Control c = Start(-8, 0);
        c.MakeWarrior(3, 0, 1, 2);
        GameObject warrior = c.CreatedEnemy;
        Engine.Run(1.4f);
        float top = warrior.transform.position.y;
        Assert.True(top > 0.2f);
        Engine.Run(1);
        Assert.True(warrior.transform.position.y < top);

        hero.transform.position = warrior.transform.position + new Vector3(0, -0.5f, 0);
        Engine.Run(2);
        Assert.True(hero.HP < 40);
    }

    [Fact]
    public void AnArcherMovesIntoLineAndShootsTheHero()
    {
        Game_Control c = Start();
        c.MakeArcher(3, 4, 1);
        GameObject archer = c.CreatedEnemy;
        Bow bow = archer.GetComponent<Enemy_003>().bow;
        Engine.Run(0.5f);
        // After the first 0.5 s the archer moves left toward x 0, the hero's column, and settles
        // there within the next 4 s.
        float x = archer.transform.position.x;
        Engine.Run(0.5f);
        Assert.True(archer.transform.position.x < x);
        Engine.Run(4);
        Assert.Equal(0, archer.transform.position.x, 0);
        Assert.True(hero.HP < 40);
        Assert.Equal(3, archer.GetComponent<Enemy_003>().HP);

        archer.GetComponent<Enemy_003>().HP = 0;
        Engine.Run(1.2f);
        Assert.True(archer == null);
        Assert.True(bow == null);

        // The first archer already hurt the hero, so the second is judged against this snapshot.
        int hp = hero.HP;
        c.MakeArcher(-4, 3, 2);
        Engine.Run(4);
        Assert.Equal(0, c.CreatedEnemy.transform.position.y, 0);
        Assert.True(hero.HP < hp);
    }

    [Fact]
    public void TheSlimeBossSplitsIntoThree()
    {
        Game_Control c = Start(-8, 0);
        c.MakeBoss_000(3, 0);
        GameObject boss = c.CreatedEnemy;
        Engine.Run(0.5f);
        boss.GetComponent<Boss_000>().HP = 0;
        Engine.Frame();
        // One frame after HP 0, the boss and its three Boss_010 clones count 1 + 3 = 4; once the
        // boss is removed, 3 remain.
        Assert.Equal(4, v.AllEnemies);
        Assert.Equal(3, Engine.Objects().FindAll(o => o.name == "Boss_010(Clone)").Count);
        Engine.Run(1.2f);
        Assert.True(boss == null);
        Assert.Equal(3, v.AllEnemies);
    }

    [Fact]
    public void TheMageTeleportsSummonsAndReturnsWhenThePillarsFall()
    {
        Game_Control c = Start(-5, -9);
        c.MakeBoss_001(-11.6f, -9);
        Boss_001 mage = c.CreatedEnemy.GetComponent<Boss_001>();
        GameObject[] pillars = new GameObject[4];
        for (int p = 0; p < 4; p++) { c.MakeBoss_011(-15 + p * 2, -4); pillars[p] = c.CreatedEnemy; }
        Engine.Run(0.5f);
        Assert.Equal(4, v.WorkingPillars);
        // Moving the hero to x -9 makes the mage leave for x -150 within 0.5 s.
        hero.transform.position = new Vector3(-9, -9, 0);
        Engine.Run(0.5f);
        Assert.Equal(-150, mage.transform.position.x, 0);
        Engine.Run(1.2f);
        // The mage plus four pillars make 5, and the four Enemy_010 it summons make 9.
        Assert.Equal(5 + 4, v.AllEnemies);
        Assert.Equal(4, Engine.Objects().FindAll(o => o.name == "Enemy_010(Clone)").Count);

        hero.sword.Power = 100;
        pillars[0].GetComponent<Boss_011>().Mode = true;
        foreach (GameObject pillar in pillars) SlashAt(pillar);
        Assert.Equal(0, v.WorkingPillars);
        CoinsCarryTheirAmount(c.Boss_011.GetComponent<Boss_011>().Money);
        Engine.Run(1.5f);
        Assert.Equal(-11.6f, mage.transform.position.x, 1);
        Assert.Empty(Engine.Objects().FindAll(o => o.name == "Enemy_010(Clone)"));
    }

    [Fact]
    public void TheHandsStrikeTheirDamageGoesToTheHeadAndUnder3500TheHeadChases()
    {
        Game_Control c = Start(0, -6);
        c.MakeBoss_002(0, 2);
        Boss_002 head = Engine.Objects().Find(o => o.name == "Boss_002(Clone)").GetComponent<Boss_002>();
        Boss_012 right = head.RightHand.GetComponent<Boss_012>(), left = head.LeftHand.GetComponent<Boss_012>();
        Vector3 start = right.transform.position;
        Engine.Run(1);
        Assert.True(right.Work);
        Engine.Run(1);
        Assert.True(right.transform.position.y < start.y - 0.5f);
        // Damage on a hand moves to the head within one frame: the head ends at 10000 - 600 =
        // 9400, while the hand is back at 10000.
        left.HP -= 600;
        Engine.Frame();
        Assert.Equal(10000 - 600, head.HP);
        Assert.Equal(10000, left.HP);

        // 3400 is below the 3500 threshold, so the hands go and the head drops more than a unit.
        head.HP = 3400;
        Vector3 was = head.transform.position;
        Engine.Run(1.2f);
        Assert.True(head.LeftHand == null && head.RightHand == null);
        CoinsCarryTheirAmount(c.Boss_012.GetComponent<Enemy>().Money);
        Assert.True(head.transform.position.y < was.y - 1);
    }

    [Fact]
    public void TheSpinningBossLungesAtTheHeroInPulsesAndStopsArrows()
    {
        Game_Control c = Start(6, 0);
        c.MakeBoss_003(0, 0);
        GameObject boss = c.CreatedEnemy;
        // With the hero at x 6 and the boss at 0, the boss passes x 1 within 2.5 s, and its z
        // angle is off 45 degrees.
        Engine.Run(2.5f);
        Assert.True(boss.transform.position.x > 1);
        Assert.NotEqual(45, boss.transform.eulerAngles.z, 0);
        // At 7.5 s the boss holds still for a second, then moves again by 10.5 s.
        Engine.Run(5);
        Vector3 still = boss.transform.position;
        Engine.Run(1);
        Assert.Equal(still, boss.transform.position);
        Engine.Run(3);
        Assert.NotEqual(still, boss.transform.position);

        hero.Turn(1);
        hero.transform.position = boss.transform.position + new Vector3(2.5f, -1, 0);
        World.Key("c");
        Engine.Run(0.3f);
        // One arrow hit costs one HP, and the arrow ends at the boss instead of flying on.
        Assert.Equal(49, boss.GetComponent<Boss_003>().HP);
        Assert.False(hero.bow.arrow[0].Begin);
    }

    [Fact]
    public void TheFinalBossWalksAtTheHeroTakesHitsAndTeleportsOut()
    {
        Game_Control c = Start(-4, 0);
        Final_Boss boss = Build.Being<Final_Boss>("Final_Boss", "Enemy", 2, 0, 10003, 2000);
        boss.Variables = v;
        boss.Warp = Build.Effect("Warp");
        Engine.Run(1.5f);
        Assert.True(boss.transform.position.x < 1.5f);
        SlashAt(boss.gameObject);
        // The boss was built with 10003 HP, so this slash took exactly 1.
        Assert.Equal(10002, boss.HP);
        // Disabling the component stops its Update, so the hidden renderer and collider come from
        // TeleportOut alone.
        boss.enabled = false;
        boss.TeleportOut();
        Engine.Frame();
        Assert.False(boss.GetComponent<Renderer>().enabled);
        Assert.False(boss.GetComponent<Collider2D>().enabled);
    }
}
