using UnityEngine;

// The objects that the game's level scenes and prefabs hold, built from the game's own classes with the
// public fields a scene wires. Prefabs take no part in frames; their clones do.
public static class Build
{
    public static GameObject Prefab(GameObject o)
    {
        Engine.MakePrefab(o);
        return o;
    }

    public static GameObject Sprite(string name, string tag = "Untagged")
    {
        GameObject o = new GameObject(name);
        o.tag = tag;
        o.AddComponent<SpriteRenderer>();
        return o;
    }

    public static BoxCollider2D Box(GameObject o, float size, bool trigger)
    {
        BoxCollider2D box = o.AddComponent<BoxCollider2D>();
        box.size = new Vector2(size, size);
        box.isTrigger = trigger;
        return box;
    }

    public static Variables_Container Variables()
    {
        Variables_Container v = new GameObject("Variables").AddComponent<Variables_Container>();
        v.BlockCamera = true;
        return v;
    }

    public static Text_Pack_000 TextPack() { return new GameObject("Text Pack").AddComponent<Text_Pack_000>(); }

    public static GameObject Plane()
    {
        GameObject plane = new GameObject("Plane");
        plane.AddComponent<MeshRenderer>().material.color = new Color(0, 0, 0, 0);
        return plane;
    }

    public static GameObject Effect(string name)
    {
        GameObject o = Sprite(name);
        o.AddComponent<AudioSource>();
        o.AddComponent<Warp>().Sound = o.GetComponent<AudioSource>();
        return Prefab(o);
    }

    public static GameObject Coin(string name, int amount = 1)
    {
        GameObject o = Sprite(name, "Money");
        Box(o, 0.4f, true);
        o.AddComponent<Money>().Amount = amount;
        return Prefab(o);
    }

    // A being: a body that the 2D physics moves, its collider from its feet up to its height
    // (the game's Height: 2 for people, 1 for slimes), with its animation.
    public static T Being<T>(string name, string tag, float x, float y, int hp, int speed, float height = 2) where T : Being, new()
    {
        GameObject o = Sprite(name, tag);
        o.transform.position = new Vector3(x, y, y);
        BoxCollider2D box = o.AddComponent<BoxCollider2D>();
        box.size = new Vector2(0.7f, height);
        box.offset = new Vector2(0, height / 2);
        o.AddComponent<Rigidbody2D>().drag = 20;
        o.AddComponent<Animator>();
        o.AddComponent<AudioSource>();
        T being = o.AddComponent<T>();
        being.HP = hp;
        being.BeingSpeed = speed;
        being.anim = o.AddComponent<Being_animation>();
        if (being is Enemy enemy)
        {
            enemy.HitSound = enemy.DieSound = o.GetComponent<AudioSource>();
            enemy.Money = Coin("Bronze_little", 0);
            enemy.Disappear = Effect("Disappear");
        }
        return being;
    }

    public static Sword Sword(string name, int power)
    {
        GameObject o = Sprite(name, "Weapon");
        Box(o, 0.1f, true);
        o.AddComponent<AudioSource>();
        Sword sword = o.AddComponent<Sword>();
        sword.SwordSpeed = 600;
        sword.Power = power;
        return sword;
    }

    public static Bow Bow(string name, int power)
    {
        GameObject o = Sprite(name);
        o.AddComponent<AudioSource>();
        Bow bow = o.AddComponent<Bow>();
        bow.BowSpeed = 1;
        bow.Power = power;
        return bow;
    }

    public static Arrow Arrow(Variables_Container v, int power)
    {
        GameObject o = Sprite("Arrow_000", "Arrow");
        Box(o, 0.2f, true);
        o.AddComponent<Rigidbody2D>();
        Arrow arrow = o.AddComponent<Arrow>();
        arrow.ArrowSpeed = 8;
        arrow.Power = power;
        Show_arrow show = o.AddComponent<Show_arrow>();
        show.ShowArrow = Prefab(Sprite("Show_arrow"));
        show.Variables = v;
        return arrow;
    }

    public static Main_Hero Hero(Variables_Container v, float x, float y)
    {
        Main_Hero hero = Being<Main_Hero>("Main_hero", "Player", x, y, 0, 3000);
        hero.Variables = v;
        hero.sword = Sword("Sword_000", 1);
        hero.sword.anim = hero.anim;
        hero.sword.Variables = v;
        hero.bow = Bow("Bow_000", 1);
        hero.bow.anim = hero.anim;
        for (int a = 0; a <= 3; a++) hero.bow.arrow[a] = Arrow(v, 1);
        return hero;
    }

    public static Follow_and_death Camera(Main_Hero hero, Variables_Container v, GameObject on = null)
    {
        Follow_and_death camera = (on ?? new GameObject("Main Camera")).AddComponent<Follow_and_death>();
        camera.Main_hero = hero.gameObject;
        camera.Plane = Plane();
        camera.Money = Sprite("Money");
        camera.Variables = v;
        camera.Hp_orb = new[] { Prefab(Sprite("Full")), Prefab(Sprite("Half")), Prefab(Sprite("Empty")) };
        return camera;
    }

    static GameObject Enemy<T>(string name, int hp, int speed) where T : Enemy, new()
    {
        T enemy = Being<T>(name, "Enemy", 0, 0, hp, speed, typeof(T) == typeof(Enemy_000) || typeof(T) == typeof(Boss_000) ? 1 : 2);
        enemy.gameObject.layer = EnemyLayer;
        if (enemy is Enemy_001 knight) knight.collider1 = knight.collider2 = knight.GetComponent<Collider2D>();
        if (enemy is Enemy_002 warrior) warrior.collider1 = warrior.collider2 = warrior.GetComponent<Collider2D>();
        if (enemy is Enemy_000 slime) slime.tag = "Slime";
        return Prefab(enemy.gameObject);
    }

    // The project's collision matrix: enemies' own swords and arrows pass through enemies.
    const int EnemyLayer = 8, EnemyWeaponLayer = 9;

    static GameObject EnemyWeapon(Component weapon)
    {
        weapon.gameObject.layer = EnemyWeaponLayer;
        return Prefab(weapon.gameObject);
    }

    // A room or level controller with every prefab that Game_Control_Parent spawns from.
    public static T Control<T>(Variables_Container v, Main_Hero hero, int doors = 0) where T : Game_Control_Parent, new()
    {
        Physics2D.IgnoreLayerCollision(EnemyLayer, EnemyWeaponLayer);
        T c = new GameObject(typeof(T).Name).AddComponent<T>();
        c.Variables = v;
        c.Main_hero = hero != null ? hero.gameObject : null;
        c.Enemy_000 = Enemy<Enemy_000>("Enemy_000", 2, 1500);
        c.Enemy_010 = Enemy<Enemy_000>("Enemy_010", 4, 1500);
        c.Enemy_020 = Enemy<Enemy_000>("Enemy_020", 6, 1500);
        c.Enemy_030 = Enemy<Enemy_000>("Enemy_030", 8, 1500);
        c.Enemy_040 = Enemy<Enemy_000>("Enemy_040", 10, 1500);
        c.Enemy_001 = Enemy<Enemy_001>("Enemy_001", 3, 1500);
        c.Enemy_011 = Enemy<Enemy_001>("Enemy_011", 5, 1500);
        c.Enemy_021 = Enemy<Enemy_001>("Enemy_021", 7, 1500);
        c.Enemy_031 = Enemy<Enemy_001>("Enemy_031", 9, 1500);
        c.Enemy_002 = Enemy<Enemy_002>("Enemy_002", 3, 1500);
        c.Enemy_012 = Enemy<Enemy_002>("Enemy_012", 5, 1500);
        c.Enemy_022 = Enemy<Enemy_002>("Enemy_022", 7, 1500);
        c.Enemy_032 = Enemy<Enemy_002>("Enemy_032", 9, 1500);
        c.Enemy_003 = Enemy<Enemy_003>("Enemy_003", 3, 1500);
        c.Enemy_013 = Enemy<Enemy_003>("Enemy_013", 5, 1500);
        c.Enemy_023 = Enemy<Enemy_003>("Enemy_023", 7, 1500);
        c.Enemy_033 = Enemy<Enemy_003>("Enemy_033", 9, 1500);
        c.Boss_000 = Enemy<Boss_000>("Boss_000", 4, 1500);
        c.Boss_000.GetComponent<Boss_000>().WhatMake = 1;
        c.Boss_010 = Enemy<Boss_000>("Boss_010", 2, 1500);
        c.Boss_010.GetComponent<Boss_000>().WhatMake = 2;
        c.Boss_020 = Enemy<Boss_000>("Boss_020", 1, 1500);
        c.Boss_020.GetComponent<Boss_000>().WhatMake = 3;
        c.Boss_030 = Enemy<Enemy_000>("Boss_030", 1, 1500);
        c.Boss_001 = Enemy<Boss_001>("Boss_001", 400, 0);
        c.Boss_001.GetComponent<Boss_001>().Warp = Effect("Warp");
        c.Boss_011 = Pillar();
        c.Boss_002 = Enemy<Boss_002>("Boss_002", 10000, 0);
        c.Boss_012 = Enemy<Boss_012>("Boss_012", 10000, 0);
        c.Boss_022 = Enemy<Boss_012>("Boss_022", 10000, 0);
        c.Boss_003 = Enemy<Boss_003>("Boss_003", 50, 0);
        c.Boss_003.tag = "Boss_003";
        c.Appear = Effect("Appear");
        c.Sword_000 = EnemyWeapon(Sword("Sword_000", 1));
        c.Sword_001 = EnemyWeapon(Sword("Sword_001", 1));
        c.Sword_002 = EnemyWeapon(Sword("Sword_002", 2));
        c.Sword_003 = EnemyWeapon(Sword("Sword_003", 3));
        c.Sword_004 = EnemyWeapon(Sword("Sword_004", 4));
        c.Bow_000 = EnemyWeapon(Bow("Bow_000", 1));
        c.Bow_001 = EnemyWeapon(Bow("Bow_001", 1));
        c.Bow_002 = EnemyWeapon(Bow("Bow_002", 2));
        c.Bow_003 = EnemyWeapon(Bow("Bow_003", 3));
        c.Arrow_000 = EnemyWeapon(Arrow(v, 1));
        c.Doors = new Door[doors];
        for (int d = 0; d < doors; d++) c.Doors[d] = Door(0, 0);
        return c;
    }

    static GameObject Pillar()
    {
        GameObject o = Sprite("Boss_011", "Enemy");
        Box(o, 0.8f, false);
        o.AddComponent<Rigidbody2D>();
        o.AddComponent<Animator>();
        o.AddComponent<AudioSource>();
        Boss_011 pillar = o.AddComponent<Boss_011>();
        pillar.HP = 100;
        pillar.anim = o.AddComponent<Being_animation>();
        pillar.HitSound = pillar.DieSound = o.GetComponent<AudioSource>();
        pillar.Money = Coin("Bronze_little", 0);
        pillar.Disappear = Effect("Disappear");
        return Prefab(o);
    }

    public static Door Door(float x, float y)
    {
        GameObject o = Sprite("Door");
        o.transform.position = new Vector3(x, y, y);
        Box(o, 1, false);
        o.AddComponent<Animator>();
        o.AddComponent<AudioSource>();
        Door door = o.AddComponent<Door>();
        door.HowLong = 0.5f;
        o.GetComponent<Renderer>().enabled = false;
        o.GetComponent<Collider2D>().enabled = false;
        return door;
    }
}
