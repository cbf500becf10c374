/*
 * Seeds a saved game in PlayerPrefs and builds a hero, then exercises each interactive object by
 * key presses and clicks on drawn GUI captions: shop, trainer, inventory, chest, save point,
 * healer, pause and crystal. The builders read the static fields v, text and hero, so Start must
 * come first in every test, and a second Start replaces all three. TalkAndClose is the shared way
 * to open an NPC's dialog and reach the menu behind it. The trainer test uses StoryTests.Temple
 * instead, and so relies on that class's own static fields.
 */
using UnityEngine;
using Xunit;

// The shop, trainer, inventory, chest, save point, heal, pause and crystal.
public class InteractionTests : GameTest
{
    static Variables_Container v;
    static Text_Pack_000 text;
    static Main_Hero hero;

    /// <summary>
    /// Money is set twice: the static Variables_Container.Money is what the tests see being spent,
    /// while the PlayerPrefs copy is what a save writes back. It defaults to 200.
    /// </summary>
    static void Start(int level, int money = 200)
    {
        World.Start(level);
        PlayerPrefs.SetString("Name", "Ala");
        foreach (var (key, value) in new[] { ("HP", 2), ("MAXHP", 6), ("Progress", 3), ("Swords", 11), ("Bows", 1), ("AddWeap", 0), ("Money", money) })
            PlayerPrefs.SetInt(key, value);
        Variables_Container.Money = money;
        v = Build.Variables();
        text = Build.TextPack();
        hero = Build.Hero(v, 0, 0);
    }

    /// <summary>
    /// The 0.2 s wait lets the NPC register that the hero is near. x opens the talk, and
    /// World.Typed(3) lets the text finish. The second x closes it and leaves the follow-up menu
    /// open, and the final frame redraws the GUI.
    /// </summary>
    static void TalkAndClose()
    {
        Engine.Run(0.2f);
        World.Key("x");
        World.Typed(3);
        World.Key("x");
        Engine.Frame();
    }

    [Fact]
    public void TheShopSellsASwordForItsPriceAndRefusesWhatCannotBePaid()
    {
        Start(2);
        // Swords is overwritten with 1 after Start. The purchase below turns it into 11.
        PlayerPrefs.SetInt("Swords", 1);
        NPC_001 shop = TalkTests.Shopkeeper(v, text, 0.5f, 0);
        TalkAndClose();
        Assert.True(v.BlockMovement);
        Assert.Contains("Bronze sword   Price: 0", World.Drawn("button"));
        // Iron sword costs 104 of the 200, leaving 96 after Buy.
        World.Click("Iron sword   Price: 104");
        Assert.Contains("3", World.Drawn("label"));
        World.Click("Buy");
        Assert.Equal(11, PlayerPrefs.GetInt("Swords"));
        Assert.Equal(96, Variables_Container.Money);
        // 1028 is more than the 96 left, so Buy is refused and Swords stays 11.
        World.Click("Broadsword   Price: 1028");
        Assert.Contains("Not enough money", World.Drawn("label"));
        World.Click("Buy");
        Assert.Equal(11, PlayerPrefs.GetInt("Swords"));
        World.Click("Bow");
        Assert.Contains("Longbow   Price: 78", World.Drawn("button"));
        World.Click("", 2);
        Assert.Contains("Silver shortbow   Price: 8185", World.Drawn("button"));
        // Escape closes the shop and releases movement. Talking again shows the Bow tab once more.
        World.Key("escape");
        Assert.False(v.BlockMovement);
        Assert.DoesNotContain("Buy", World.Drawn("button"));
        TalkAndClose();
        Assert.Contains("Bow", World.Drawn("button"));
    }

    [Fact]
    public void TheTrainerAddsTwoMaxHpForItsPriceUntilForty()
    {
        // Temple is built with 120 money. MAXHP is reset to 6, and the hero is moved next to the
        // trainer, who stands at (6, 0).
        Temple_Control temple = StoryTests.Temple(3);
        PlayerPrefs.SetInt("MAXHP", 6);
        Engine.Frame();
        StoryTests.hero.transform.position = new Vector3(5.5f, 0, 0);
        TalkAndClose();
        // Training costs 40, so 120 becomes 80. MAXHP goes from 6 to 8 and HP is filled to 8, and
        // the HUD is rebuilt with 4 full orbs (8 / 2).
        World.Click("Train   Price: 40");
        Engine.Frame();
        Assert.Equal(80, Variables_Container.Money);
        Assert.Equal(8, PlayerPrefs.GetInt("MAXHP"));
        Assert.Equal(8, StoryTests.hero.MaxHp);
        Assert.Equal(8, StoryTests.hero.HP);
        Assert.Equal(4, Engine.Objects().FindAll(o => o.name == "Full(Clone)").Count);
        Assert.Contains("Not enough money", World.Drawn("label"));
        // The next price, 130, is more than the 80 left, so MAXHP stays 8.
        World.Click("Train   Price: 130");
        Assert.Equal(8, PlayerPrefs.GetInt("MAXHP"));
        // With 40 saved under HP, the following frame shows the limit message in place of a price.
        PlayerPrefs.SetInt("HP", 40);
        Engine.Frame();
        Assert.Contains("You can't train any more", World.Drawn("label"));
    }

    /// <summary>
    /// Fills eight slots for each category. Sword and bow i get power 1 + i. The additional slots
    /// alternate between a sword for even i and a bow for odd i, with power 20 + i. A single
    /// AudioSource stands in for all four sounds.
    /// </summary>
    static Inventory Inventory()
    {
        Inventory inventory = new GameObject("Inventory").AddComponent<Inventory>();
        inventory.Variables = v;
        inventory.Hero = hero;
        inventory.TextPack = text;
        inventory.InventoryBG = Build.Prefab(Build.Sprite("InventoryBG"));
        inventory.audio1 = inventory.audio2 = inventory.audio3 = inventory.audio4 = inventory.gameObject.AddComponent<AudioSource>();
        inventory.Swords = new GameObject[8];
        inventory.Bows = new GameObject[8];
        inventory.Additional = new GameObject[8];
        for (int i = 0; i < 8; i++)
        {
            inventory.Swords[i] = Build.Prefab(Build.Sword("Sword_00" + i, 1 + i).gameObject);
            inventory.Bows[i] = Build.Prefab(Build.Bow("Bow_00" + i, 1 + i).gameObject);
            inventory.Additional[i] = Build.Prefab(i % 2 == 0 ? Build.Sword("Add_00" + i, 20 + i).gameObject : Build.Bow("Add_00" + i, 20 + i).gameObject);
        }
        return inventory;
    }

    [Fact]
    public void TheInventoryListsOwnedWeaponsAndEquipsThem()
    {
        Start(2);
        // EquipedSword 8 with AddWeap 1 makes the first frame equip the first additional weapon,
        // Add_000.
        PlayerPrefs.SetInt("EquipedSword", 8);
        PlayerPrefs.SetInt("AddWeap", 1);
        Inventory inventory = Inventory();
        Engine.Frame();
        Assert.Equal("Add_000(Clone)", hero.sword.name);
        Assert.Equal(8, Variables_Container.EquipedSword);
        World.Key("e");
        // Only the two owned swords show their names. The next two slots read as locked.
        Assert.Equal(new[] { "Bronze sword", "Iron sword", "3. Locked", "4. Locked" }, World.Drawn("button").GetRange(0, 4));
        World.Click("Iron sword");
        // Iron sword is Sword_001 with power 1 + 1 = 2, which its detail label shows.
        Assert.Contains("2", World.Drawn("label"));
        World.Click("Equip");
        Assert.Equal("Sword_001(Clone)", hero.sword.name);
        Assert.Equal(1, Variables_Container.EquipedSword);
        World.Click("Bow");
        // Caption includes a trailing space and has to match exactly.
        World.Click("Shortbow ");
        World.Click("Equip");
        // Equipping Bow_000, which has power 1, sets the hero's arrows to power 1.
        Assert.Equal(1, hero.bow.arrow[0].Power);
        // Pressing e again closes the inventory, clears its buttons and frees the hero, so space
        // can slash.
        World.Key("e");
        Assert.False(v.BlockMovement);
        Assert.Empty(World.Drawn("button"));
        World.Key("space");
        Assert.True(hero.sword.StartSlash);
    }

    /// <summary>
    /// Chest sits 0.5 above the hero, close enough to open, and is solid. The Opened sprite is
    /// checked by reference against the renderer.
    /// </summary>
    static Chest Chest(int whatAdd)
    {
        GameObject o = Build.Sprite("Chest");
        o.transform.position = new Vector3(0, 0.5f, 0);
        Build.Box(o, 1, false);
        o.AddComponent<AudioSource>();
        Chest chest = o.AddComponent<Chest>();
        chest.TextPack = text;
        chest.Variables = v;
        chest.WhatAdd = whatAdd;
        chest.WeaponNumber = 1;
        chest.Opened = new Sprite();
        return chest;
    }

    [Fact]
    public void AChestOpensOnceAndAddsItsWeapon()
    {
        Start(3);
        Chest chest = Chest(10);
        Engine.Run(0.2f);
        World.Key("x");
        Assert.Same(chest.Opened, chest.GetComponent<SpriteRenderer>().sprite);
        // WhatAdd 10 reads as a crossbow. The weapon is only recorded once the message is closed
        // with x.
        Assert.Equal("You found Crossbow. You can equip it in the inventory.", World.Typed(4));
        World.Key("x");
        Assert.Equal(10, Variables_Container.AddWeapon);
        // A further x leaves AddWeapon at 10, so the chest gives its weapon once.
        World.Key("x");
        Assert.Equal(10, Variables_Container.AddWeapon);

        Start(3);
        // With weapon 10 already saved, a rebuilt chest starts with the opened sprite and does not
        // open a dialog on x.
        PlayerPrefs.SetInt("AddWeap", 10);
        chest = Chest(10);
        Engine.Frame();
        Assert.Same(chest.Opened, chest.GetComponent<SpriteRenderer>().sprite);
        World.Key("x");
        Assert.False(chest.gui);
    }

    [Fact]
    public void ASavePointSavesWarpsAndReturnsToTheTempleOrCloses()
    {
        // Saved money is 57 so that the value written back on saving can be told apart.
        Start(3, 57);
        SavePoint save = new GameObject("Save point").AddComponent<SavePoint>();
        save.transform.position = new Vector3(0.5f, 0, 0);
        save.gameObject.AddComponent<AudioSource>();
        save.TextPack = text;
        save.Variables = v;
        save.MainHero = hero.gameObject;
        save.Plane = Build.Plane();
        save.Warp = Build.Effect("Warp");
        Engine.Run(0.2f);
        World.Key("x");
        Assert.Equal("Do you want to save and leave the dungeon?", World.Typed(3));
        World.Click("No");
        Assert.False(save.gui);
        World.Key("x");
        // Escape is held across a frame, then released and followed by another frame, and the
        // dialog must be closed afterwards.
        Input.Press("escape");
        Engine.Frame();
        Input.Release("escape");
        Engine.Frame();
        Assert.False(save.gui);

        // These statics are changed just before saving, and the save must copy them into
        // PlayerPrefs.
        Variables_Container.AddWeapon = 100;
        Variables_Container.EquipedSword = 2;
        World.Key("x");
        World.Click("Yes");
        // Yes hides the hero and writes Money, AddWeap and EquipedSword. Scene 2 is loaded within
        // 1.1 s.
        Assert.False(hero.GetComponent<Renderer>().enabled);
        Assert.Equal(57, PlayerPrefs.GetInt("Money"));
        Assert.Equal(100, PlayerPrefs.GetInt("AddWeap"));
        Assert.Equal(2, PlayerPrefs.GetInt("EquipedSword"));
        Engine.Run(1.1f);
        Assert.Equal(new[] { 2 }, World.Loaded);
    }

    [Fact]
    public void TheOldManHealsTheHeroToFull()
    {
        Start(3);
        Follow_and_death camera = Build.Camera(hero, v);
        NPC_000 man = Build.Being<NPC_000>("Old man", "NPC", 0.5f, 0, 0, 0);
        man.Variables = v;
        man.BlockTalk = true;
        HP_Restore heal = man.gameObject.AddComponent<HP_Restore>();
        heal.TextPack = text;
        heal.Variables = v;
        heal.MainHero = hero.gameObject;
        heal.FolDeath = camera;
        Engine.Run(0.2f);
        // HP 2 of 6 shows a single full orb. Healing to 6 shows three.
        Assert.Single(Engine.Objects().FindAll(o => o.name == "Full(Clone)"));
        World.Key("x");
        Assert.Equal(6, hero.HP);
        Assert.Equal(6, hero.MaxHp);
        Assert.Equal(3, Engine.Objects().FindAll(o => o.name == "Full(Clone)").Count);
        Assert.Equal("Your health has been restored", World.Typed(3));
        // 'x' closes the text without healing again: the HUD is not rebuilt.
        GameObject orb = Engine.Objects().Find(o => o.name == "Full(Clone)");
        World.Key("x");
        Engine.Frame();
        Assert.DoesNotContain("Your health has been restored", World.Drawn("label"));
        Assert.True(orb != null);
    }

    [Fact]
    public void PauseAsksToExitNoResumesAndYesGoesToTheMenu()
    {
        // Pause needs no position: escape alone opens it.
        Start(3);
        Pause pause = new GameObject("Pause").AddComponent<Pause>();
        pause.TextPack = text;
        pause.Variables = v;
        pause.MainHero = hero.gameObject;
        pause.Plane = Build.Plane();
        pause.Click = pause.gameObject.AddComponent<AudioSource>();
        Engine.Run(0.2f);
        World.Key("escape");
        Assert.Equal("Do you want to exit the game? Everything not saved will be lost.", World.Typed(5));
        // The question stops the game with speed 0. No sets it back to 1.
        Assert.Equal(0, Variables_Container.Game_Speed);
        World.Click("No");
        Assert.Equal(1, Variables_Container.Game_Speed);
        World.Key("escape");
        Assert.True(pause.gui);
        World.Click("Yes");
        // After Yes, the menu scene 0 must not load within 0.9 s, but must have loaded by 1.1 s.
        Engine.Run(0.9f);
        Assert.Empty(World.Loaded);
        Engine.Run(0.2f);
        Assert.Equal(new[] { 0 }, World.Loaded);
    }

    [Fact]
    public void ACrystalTakesAReadyHeroToItsDungeonElseTheHeroSaysNotYet()
    {
        // Runs once with progress 2 and once with 3. Only progress 3 lets the crystal warp, and
        // only then is money saved.
        foreach (int progress in new[] { 2, 3 })
        {
            Start(2, 90);
            PlayerPrefs.SetInt("Progress", progress);
            // Old man stands far off at (9, 9). He is the crystal's NpcScript, used for the hero's
            // own line.
            NPC_000 man = Build.Being<NPC_000>("Old man", "NPC", 9, 9, 0, 0);
            man.Variables = v;
            man.TextPack = text;
            Crystal_000 crystal = new GameObject("Crystal").AddComponent<Crystal_000>();
            crystal.transform.position = new Vector3(0.5f, 0, 0);
            crystal.NpcScript = man;
            crystal.Variables = v;
            crystal.MainHero = hero.gameObject;
            crystal.Plane = Build.Plane();
            crystal.Warp = Build.Effect("Warp");
            crystal.WhichPart = 3;
            crystal.LevelNumber = 7;
            Engine.Run(0.2f);
            // Money is changed after setup so the warp's save is visible. It saves 95, while at
            // progress 2 the stored 90 from Start remains.
            Variables_Container.Money = 95;
            World.Key("x");
            Engine.Run(1.1f);
            Assert.Equal(progress == 3, World.Loaded.Contains(7));
            Assert.Equal(progress == 3 ? 95 : 90, PlayerPrefs.GetInt("Money"));
            if (progress == 2) Assert.Equal("Ala: I am not ready to go there.", World.Typed(3));
        }
    }
}
