/*
 * Spawns enemies and bosses at a requested X,Y by instantiating Inspector-assigned prefabs, then
 * wiring each new instance to the shared Variables_Container and to its own freshly instantiated
 * Appear object. Each spawned enemy starts with its Collider2D and Renderer disabled. Sword and
 * bow users also get a weapon instance that is linked to the enemy and to the enemy's
 * Being_animation, and archers get four Arrow instances stored in their bow. Every call adds one
 * to Variables.AllEnemies per enemy object it creates. Variables and the prefab fields used by a
 * method must be assigned before that method is called.
 */
using UnityEngine;

/// <summary>
/// Every spawn method puts the new object at Z equal to its Y (or Y plus the same offset), so Z
/// follows vertical position. For example, a call with X=3 and Y=-1 places the enemy at (3,-1,-1).
/// </summary>
public class Game_Control_Parent : MonoBehaviour 
{
	/// <summary>
	/// Slime prefabs for MakeSlime through MakeSlime4, plus Enemy_040 for MakeSlime4. Each must
	/// carry an Enemy_000 component, a Collider2D and a Renderer, because the spawn methods fetch
	/// these components without a null check.
	/// </summary>
	public GameObject Enemy_000;
	public GameObject Enemy_010;
	public GameObject Enemy_020;
	public GameObject Enemy_030;
	public GameObject Enemy_040;

	/// <summary>
	/// Knight prefabs for MakeKnight through MakeKnight3. Each must carry Enemy_001 and
	/// Being_animation components.
	/// </summary>
	public GameObject Enemy_001;
	public GameObject Enemy_011;
	public GameObject Enemy_021;
	public GameObject Enemy_031;

	/// <summary>
	/// Warrior prefabs for MakeWarrior through MakeWarrior3. Each must carry Enemy_002 and
	/// Being_animation components.
	/// </summary>
	public GameObject Enemy_002;
	public GameObject Enemy_012;
	public GameObject Enemy_022;
	public GameObject Enemy_032;

	/// <summary>
	/// Archer prefabs for MakeArcher through MakeArcher3. Each must carry Enemy_003 and
	/// Being_animation components.
	/// </summary>
	public GameObject Enemy_003;
	public GameObject Enemy_013;
	public GameObject Enemy_023;
	public GameObject Enemy_033;

	/// <summary>
	/// Boss_000, Boss_010 and Boss_020 are read through a Boss_000 component. Boss_030 is read
	/// through Enemy_000, so it must carry that script instead.
	/// </summary>
	public GameObject Boss_000;
	public GameObject Boss_010;
	public GameObject Boss_020;
	public GameObject Boss_030;

	/// <summary>
	/// Boss_001 needs a Boss_001 component and Boss_011 needs a Boss_011 component.
	/// </summary>
	public GameObject Boss_001;
	public GameObject Boss_011;

	/// <summary>
	/// Boss_002 is the body spawned by MakeBoss_002. Boss_012 and Boss_022 are its two hands, and
	/// both are read through a Boss_012 component.
	/// </summary>
	public GameObject Boss_002;
	public GameObject Boss_012;
	public GameObject Boss_022;

	public GameObject Boss_003;


	/// <summary>
	/// Instantiated once for every enemy object spawned, so MakeBoss_002 creates three of them. The
	/// instance is handed to the enemy's script through its Appear field.
	/// </summary>
	public GameObject Appear;

	/// <summary>
	/// Sword_000 is used only by MakeWarrior. Sword_001 to Sword_003 are each shared by one knight
	/// and one warrior variant, and Sword_004 is used only by MakeKnight3. Each needs a Sword
	/// component.
	/// </summary>
	public GameObject Sword_000;
	public GameObject Sword_001;
	public GameObject Sword_002;
	public GameObject Sword_003;
	public GameObject Sword_004;

	/// <summary>
	/// One bow prefab per archer variant, each with a Bow component. That component's arrow array
	/// must have room for at least four entries.
	/// </summary>
	public GameObject Bow_000;
	public GameObject Bow_001;
	public GameObject Bow_002;
	public GameObject Bow_003;

	/// <summary>
	/// Shared by every archer variant. It must carry both Arrow and Show_arrow components.
	/// </summary>
	public GameObject Arrow_000;

	public GameObject Main_hero;

	/// <summary>
	/// Handed by reference to every spawned enemy, sword and arrow, so they all see the same
	/// container. Its AllEnemies counter is raised here once per spawned enemy object.
	/// </summary>
	public Variables_Container Variables;

	/// <summary>
	/// These fields hold the objects from the most recent spawn only, and each Make call overwrites
	/// them. After MakeBoss_002, CreatedEnemy holds the right hand, not the body.
	/// </summary>
	public GameObject CreatedEnemy;
	public GameObject CreatedAppear;
	public GameObject CreatedSword;
	public GameObject CreatedBow;
	public GameObject CreatedArrow;

	public Door[] Doors;

	public void MakeSlime(float X,float Y)
	{
		// Instantiate runs the new object's Awake before returning, while Start runs later. That
		// means the fields assigned below are already set by Start but not during Awake.
		CreatedEnemy = Instantiate(Enemy_000,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		// The Appear object sits 0.25 above the enemy in both Y and Z. For example, X=2 and Y=1
		// puts the slime at (2,1,1) and Appear at (2,1.25,1.25).
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y+0.25f,Y+0.25f),Quaternion.identity) as GameObject;
		CreatedEnemy.GetComponent<Enemy_000>().Variables = Variables;
		CreatedEnemy.GetComponent<Enemy_000>().Appear = CreatedAppear;
		// The collider and renderer are switched off here, so the slime starts both invisible and
		// non-colliding. Its script already holds the Appear object it was given on the line
		// above.
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		// The counter is raised once per slime, regardless of variant.
		Variables.AllEnemies+=1;
	}

	public void MakeSlime1(float X,float Y)
	{
		// This is the same sequence as MakeSlime, but it uses the Enemy_010 prefab, which is still
		// configured through its Enemy_000 component.
		CreatedEnemy = Instantiate(Enemy_010,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y+0.25f,Y+0.25f),Quaternion.identity) as GameObject;
		CreatedEnemy.GetComponent<Enemy_000>().Variables = Variables;
		CreatedEnemy.GetComponent<Enemy_000>().Appear = CreatedAppear;
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		Variables.AllEnemies+=1;
	}

	public void MakeSlime2(float X,float Y)
	{
		// Same as MakeSlime, using the Enemy_020 prefab.
		CreatedEnemy = Instantiate(Enemy_020,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y+0.25f,Y+0.25f),Quaternion.identity) as GameObject;
		CreatedEnemy.GetComponent<Enemy_000>().Variables = Variables;
		CreatedEnemy.GetComponent<Enemy_000>().Appear = CreatedAppear;
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		Variables.AllEnemies+=1;
	}

	public void MakeSlime3(float X,float Y)
	{
		// Same as MakeSlime, using the Enemy_030 prefab.
		CreatedEnemy = Instantiate(Enemy_030,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y+0.25f,Y+0.25f),Quaternion.identity) as GameObject;
		CreatedEnemy.GetComponent<Enemy_000>().Variables = Variables;
		CreatedEnemy.GetComponent<Enemy_000>().Appear = CreatedAppear;
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		Variables.AllEnemies+=1;
	}

	public void MakeSlime4(float X,float Y)
	{
		// Same as MakeSlime, using the Enemy_040 prefab.
		CreatedEnemy = Instantiate(Enemy_040,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y+0.25f,Y+0.25f),Quaternion.identity) as GameObject;
		CreatedEnemy.GetComponent<Enemy_000>().Variables = Variables;
		CreatedEnemy.GetComponent<Enemy_000>().Appear = CreatedAppear;
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		Variables.AllEnemies+=1;
	}

	public void MakeKnight(float X,float Y)
	{
		CreatedEnemy = Instantiate(Enemy_001,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		// Unlike the slimes, the knight, its sword and Appear all share the exact spawn point,
		// with no 0.25 offset.
		CreatedSword = Instantiate(Sword_001,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		// The link runs both ways: the enemy holds the Sword component, and the next assignment
		// gives the sword the enemy's Being_animation.
		CreatedEnemy.GetComponent<Enemy_001>().sword = CreatedSword.GetComponent<Sword>();
		CreatedEnemy.GetComponent<Enemy_001>().Appear = CreatedAppear;
		CreatedSword.GetComponent<Sword>().anim = CreatedEnemy.GetComponent<Being_animation>();
		CreatedEnemy.GetComponent<Enemy_001>().Variables = Variables;
		// The sword gets the same container as its owner.
		CreatedSword.GetComponent<Sword>().Variables = Variables;
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		// A knight counts as one enemy; its sword does not raise the counter.
		Variables.AllEnemies+=1;
	}

	public void MakeKnight1(float X,float Y)
	{
		// Same wiring as MakeKnight, pairing the Enemy_011 prefab with Sword_002.
		CreatedEnemy = Instantiate(Enemy_011,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedSword = Instantiate(Sword_002,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedEnemy.GetComponent<Enemy_001>().sword = CreatedSword.GetComponent<Sword>();
		CreatedEnemy.GetComponent<Enemy_001>().Appear = CreatedAppear;
		CreatedSword.GetComponent<Sword>().anim = CreatedEnemy.GetComponent<Being_animation>();
		CreatedEnemy.GetComponent<Enemy_001>().Variables = Variables;
		CreatedSword.GetComponent<Sword>().Variables = Variables;
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		Variables.AllEnemies+=1;
	}

	public void MakeKnight2(float X,float Y)
	{
		// Same wiring as MakeKnight, pairing the Enemy_021 prefab with Sword_003.
		CreatedEnemy = Instantiate(Enemy_021,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedSword = Instantiate(Sword_003,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedEnemy.GetComponent<Enemy_001>().sword = CreatedSword.GetComponent<Sword>();
		CreatedEnemy.GetComponent<Enemy_001>().Appear = CreatedAppear;
		CreatedSword.GetComponent<Sword>().anim = CreatedEnemy.GetComponent<Being_animation>();
		CreatedEnemy.GetComponent<Enemy_001>().Variables = Variables;
		CreatedSword.GetComponent<Sword>().Variables = Variables;
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		Variables.AllEnemies+=1;
	}

	public void MakeKnight3(float X,float Y)
	{
		// Same wiring as MakeKnight, pairing the Enemy_031 prefab with Sword_004.
		CreatedEnemy = Instantiate(Enemy_031,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedSword = Instantiate(Sword_004,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedEnemy.GetComponent<Enemy_001>().sword = CreatedSword.GetComponent<Sword>();
		CreatedEnemy.GetComponent<Enemy_001>().Appear = CreatedAppear;
		CreatedSword.GetComponent<Sword>().anim = CreatedEnemy.GetComponent<Being_animation>();
		CreatedEnemy.GetComponent<Enemy_001>().Variables = Variables;
		CreatedSword.GetComponent<Sword>().Variables = Variables;
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		Variables.AllEnemies+=1;
	}

	/// <summary>
	/// Same shape as the knights, but the warrior script is Enemy_002, and it also receives the
	/// caller's ChosenTime and Direction unchanged.
	/// </summary>
	public void MakeWarrior(float X,float Y,float ChosenTime,int Direction)
	{
		CreatedEnemy = Instantiate(Enemy_002,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedSword = Instantiate(Sword_000,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedEnemy.GetComponent<Enemy_002>().Variables = Variables;
		CreatedEnemy.GetComponent<Enemy_002>().Appear = CreatedAppear;
		CreatedEnemy.GetComponent<Enemy_002>().sword = CreatedSword.GetComponent<Sword>();
		CreatedSword.GetComponent<Sword>().anim = CreatedEnemy.GetComponent<Being_animation>();
		CreatedSword.GetComponent<Sword>().Variables = Variables;
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		// Direction and ChosenTime are written after Instantiate has returned. Any Awake logic on
		// Enemy_002 therefore sees the prefab's values, not these.
		CreatedEnemy.GetComponent<Enemy_002>().Direction = Direction;
		CreatedEnemy.GetComponent<Enemy_002>().ChosenTime = ChosenTime;
		Variables.AllEnemies+=1;
	}

	public void MakeWarrior1(float X,float Y,float ChosenTime,int Direction)
	{
		// Same as MakeWarrior, pairing the Enemy_012 prefab with Sword_001, the same sword prefab
		// that MakeKnight uses.
		CreatedEnemy = Instantiate(Enemy_012,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedSword = Instantiate(Sword_001,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedEnemy.GetComponent<Enemy_002>().Variables = Variables;
		CreatedEnemy.GetComponent<Enemy_002>().Appear = CreatedAppear;
		CreatedEnemy.GetComponent<Enemy_002>().sword = CreatedSword.GetComponent<Sword>();
		CreatedSword.GetComponent<Sword>().anim = CreatedEnemy.GetComponent<Being_animation>();
		CreatedSword.GetComponent<Sword>().Variables = Variables;
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		CreatedEnemy.GetComponent<Enemy_002>().Direction = Direction;
		CreatedEnemy.GetComponent<Enemy_002>().ChosenTime = ChosenTime;
		Variables.AllEnemies+=1;
	}

	public void MakeWarrior2(float X,float Y,float ChosenTime,int Direction)
	{
		// Same as MakeWarrior, pairing the Enemy_022 prefab with Sword_002.
		CreatedEnemy = Instantiate(Enemy_022,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedSword = Instantiate(Sword_002,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedEnemy.GetComponent<Enemy_002>().Variables = Variables;
		CreatedEnemy.GetComponent<Enemy_002>().Appear = CreatedAppear;
		CreatedEnemy.GetComponent<Enemy_002>().sword = CreatedSword.GetComponent<Sword>();
		CreatedSword.GetComponent<Sword>().anim = CreatedEnemy.GetComponent<Being_animation>();
		CreatedSword.GetComponent<Sword>().Variables = Variables;
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		CreatedEnemy.GetComponent<Enemy_002>().Direction = Direction;
		CreatedEnemy.GetComponent<Enemy_002>().ChosenTime = ChosenTime;
		Variables.AllEnemies+=1;
	}

	public void MakeWarrior3(float X,float Y,float ChosenTime,int Direction)
	{
		// Same as MakeWarrior, pairing the Enemy_032 prefab with Sword_003.
		CreatedEnemy = Instantiate(Enemy_032,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedSword = Instantiate(Sword_003,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedEnemy.GetComponent<Enemy_002>().Variables = Variables;
		CreatedEnemy.GetComponent<Enemy_002>().Appear = CreatedAppear;
		CreatedEnemy.GetComponent<Enemy_002>().sword = CreatedSword.GetComponent<Sword>();
		CreatedSword.GetComponent<Sword>().anim = CreatedEnemy.GetComponent<Being_animation>();
		CreatedSword.GetComponent<Sword>().Variables = Variables;
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		CreatedEnemy.GetComponent<Enemy_002>().Direction = Direction;
		CreatedEnemy.GetComponent<Enemy_002>().ChosenTime = ChosenTime;
		Variables.AllEnemies+=1;
	}

	/// <summary>
	/// Archers take a Direction but no ChosenTime. Their bow is linked to the enemy and to its
	/// Being_animation, but is not given Variables here.
	/// </summary>
	public void MakeArcher(float X,float Y,int Direction)
	{
		CreatedEnemy = Instantiate(Enemy_003,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedBow = Instantiate(Bow_000,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedEnemy.GetComponent<Enemy_003>().Variables = Variables;
		CreatedEnemy.GetComponent<Enemy_003>().Appear = CreatedAppear;
		CreatedEnemy.GetComponent<Enemy_003>().bow = CreatedBow.GetComponent<Bow>();
		CreatedBow.GetComponent<Bow>().anim = CreatedEnemy.GetComponent<Being_animation>();
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		CreatedEnemy.GetComponent<Enemy_003>().Direction = Direction;

		// The loop bound a<=3 makes four passes, filling bow.arrow[0] to bow.arrow[3]. A shorter
		// array on the Bow prefab throws an IndexOutOfRangeException on the first out-of-range
		// index.
		for (int a=0;a<=3;a++)
		{
			// All four arrows are created at the archer's spawn point. CreatedArrow ends up
			// holding the last one, at index 3.
			CreatedArrow = Instantiate(Arrow_000,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
			CreatedArrow.GetComponent<Show_arrow>().Variables = Variables;
			// This reads the bow back through the Enemy_003 component assigned above, so the
			// arrows go into the same Bow instance created in this call.
			CreatedEnemy.GetComponent<Enemy_003>().bow.arrow[a] = CreatedArrow.GetComponent<Arrow>();
		}

		// An archer counts as one enemy; its bow and arrows do not raise the counter.
		Variables.AllEnemies+=1;
	}

	public void MakeArcher1(float X,float Y,int Direction)
	{
		// Same as MakeArcher, pairing the Enemy_013 prefab with Bow_001.
		CreatedEnemy = Instantiate(Enemy_013,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedBow = Instantiate(Bow_001,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedEnemy.GetComponent<Enemy_003>().Variables = Variables;
		CreatedEnemy.GetComponent<Enemy_003>().Appear = CreatedAppear;
		CreatedEnemy.GetComponent<Enemy_003>().bow = CreatedBow.GetComponent<Bow>();
		CreatedBow.GetComponent<Bow>().anim = CreatedEnemy.GetComponent<Being_animation>();
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		CreatedEnemy.GetComponent<Enemy_003>().Direction = Direction;

		for (int a=0;a<=3;a++)
		{
			CreatedArrow = Instantiate(Arrow_000,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
			// Unlike MakeArcher, each arrow here copies the bow's Power, so arrow strength follows
			// the Bow_001 prefab's value rather than the Arrow_000 prefab's.
			CreatedArrow.GetComponent<Arrow>().Power = CreatedBow.GetComponent<Bow>().Power;
			CreatedArrow.GetComponent<Show_arrow>().Variables = Variables;
			CreatedEnemy.GetComponent<Enemy_003>().bow.arrow[a] = CreatedArrow.GetComponent<Arrow>();
		}

		Variables.AllEnemies+=1;
	}

	public void MakeArcher2(float X,float Y,int Direction)
	{
		// Same as MakeArcher1, pairing the Enemy_023 prefab with Bow_002 and copying that bow's
		// Power into each arrow.
		CreatedEnemy = Instantiate(Enemy_023,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedBow = Instantiate(Bow_002,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedEnemy.GetComponent<Enemy_003>().Variables = Variables;
		CreatedEnemy.GetComponent<Enemy_003>().Appear = CreatedAppear;
		CreatedEnemy.GetComponent<Enemy_003>().bow = CreatedBow.GetComponent<Bow>();
		CreatedBow.GetComponent<Bow>().anim = CreatedEnemy.GetComponent<Being_animation>();
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		CreatedEnemy.GetComponent<Enemy_003>().Direction = Direction;

		for (int a=0;a<=3;a++)
		{
			CreatedArrow = Instantiate(Arrow_000,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
			CreatedArrow.GetComponent<Arrow>().Power = CreatedBow.GetComponent<Bow>().Power;
			CreatedArrow.GetComponent<Show_arrow>().Variables = Variables;
			CreatedEnemy.GetComponent<Enemy_003>().bow.arrow[a] = CreatedArrow.GetComponent<Arrow>();
		}

		Variables.AllEnemies+=1;
	}

	public void MakeArcher3(float X,float Y,int Direction)
	{
		// Same as MakeArcher1, pairing the Enemy_033 prefab with Bow_003 and copying that bow's
		// Power into each arrow.
		CreatedEnemy = Instantiate(Enemy_033,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedBow = Instantiate(Bow_003,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedEnemy.GetComponent<Enemy_003>().Variables = Variables;
		CreatedEnemy.GetComponent<Enemy_003>().Appear = CreatedAppear;
		CreatedEnemy.GetComponent<Enemy_003>().bow = CreatedBow.GetComponent<Bow>();
		CreatedBow.GetComponent<Bow>().anim = CreatedEnemy.GetComponent<Being_animation>();
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		CreatedEnemy.GetComponent<Enemy_003>().Direction = Direction;

		for (int a=0;a<=3;a++)
		{
			CreatedArrow = Instantiate(Arrow_000,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
			CreatedArrow.GetComponent<Arrow>().Power = CreatedBow.GetComponent<Bow>().Power;
			CreatedArrow.GetComponent<Show_arrow>().Variables = Variables;
			CreatedEnemy.GetComponent<Enemy_003>().bow.arrow[a] = CreatedArrow.GetComponent<Arrow>();
		}

		Variables.AllEnemies+=1;
	}

	/// <summary>
	/// Uses the slime layout, with Appear 0.25 higher in Y and Z. It also hands the boss a
	/// reference to this spawner.
	/// </summary>
	public void MakeBoss_000(float X,float Y)
	{
		CreatedEnemy = Instantiate(Boss_000,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y+0.25f,Y+0.25f),Quaternion.identity) as GameObject;
		CreatedEnemy.GetComponent<Boss_000>().Variables = Variables;
		CreatedEnemy.GetComponent<Boss_000>().Appear = CreatedAppear;
		// Control gives the boss script a reference to this component, including all of its public
		// Make methods.
		CreatedEnemy.GetComponent<Boss_000>().Control = this;
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		Variables.AllEnemies+=1;
	}

	public void MakeBoss_010(float X,float Y)
	{
		// Same as MakeBoss_000, but uses the Boss_010 prefab through its Boss_000 component.
		CreatedEnemy = Instantiate(Boss_010,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y+0.25f,Y+0.25f),Quaternion.identity) as GameObject;
		CreatedEnemy.GetComponent<Boss_000>().Variables = Variables;
		CreatedEnemy.GetComponent<Boss_000>().Appear = CreatedAppear;
		CreatedEnemy.GetComponent<Boss_000>().Control = this;
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		Variables.AllEnemies+=1;
	}

	public void MakeBoss_020(float X,float Y)
	{
		// Same as MakeBoss_000, but uses the Boss_020 prefab through its Boss_000 component.
		CreatedEnemy = Instantiate(Boss_020,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y+0.25f,Y+0.25f),Quaternion.identity) as GameObject;
		CreatedEnemy.GetComponent<Boss_000>().Variables = Variables;
		CreatedEnemy.GetComponent<Boss_000>().Appear = CreatedAppear;
		CreatedEnemy.GetComponent<Boss_000>().Control = this;
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		Variables.AllEnemies+=1;
	}

	public void MakeBoss_030(float X,float Y)
	{
		// This boss prefab is configured through Enemy_000, the slime script, and receives no
		// Control reference.
		CreatedEnemy = Instantiate(Boss_030,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y+0.25f,Y+0.25f),Quaternion.identity) as GameObject;
		CreatedEnemy.GetComponent<Enemy_000>().Variables = Variables;
		CreatedEnemy.GetComponent<Enemy_000>().Appear = CreatedAppear;
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		Variables.AllEnemies+=1;
	}

	public void MakeBoss_001(float X,float Y)
	{
		// Same layout as MakeBoss_000, but configured through its own Boss_001 component, which
		// receives Control as well.
		CreatedEnemy = Instantiate(Boss_001,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y+0.25f,Y+0.25f),Quaternion.identity) as GameObject;
		CreatedEnemy.GetComponent<Boss_001>().Variables = Variables;
		CreatedEnemy.GetComponent<Boss_001>().Appear = CreatedAppear;
		CreatedEnemy.GetComponent<Boss_001>().Control = this;
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		Variables.AllEnemies+=1;
	}

	public void MakeBoss_011(float X,float Y)
	{
		// Configured through Boss_011 and given Variables and Appear, but no Control reference.
		CreatedEnemy = Instantiate(Boss_011,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y+0.25f,Y+0.25f),Quaternion.identity) as GameObject;
		CreatedEnemy.GetComponent<Boss_011>().Variables = Variables;
		CreatedEnemy.GetComponent<Boss_011>().Appear = CreatedAppear;
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		Variables.AllEnemies+=1;
	}

	/// <summary>
	/// Spawns a three-part boss: a body and two hands, each with its own Appear object scaled to 3.
	/// The total adds 3 to AllEnemies.
	/// </summary>
	public void MakeBoss_002(float X,float Y)
	{
		// The body is kept in the local New_Enemy, because CreatedEnemy is reused for each hand.
		// The body still needs to receive both hand references at the end.
		GameObject New_Enemy = Instantiate(Boss_002,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		// The body's Appear is placed 3 lower in Y and 3.25 lower in Z. For X=0 and Y=5, the body
		// sits at (0,5,5) and its Appear at (0,2,1.75).
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y-3,Y-3.25f),Quaternion.identity) as GameObject;
		CreatedAppear.transform.localScale = new Vector3(3,3,3);
		New_Enemy.GetComponent<Boss_002>().Variables = Variables;
		New_Enemy.GetComponent<Boss_002>().Appear = CreatedAppear;
		New_Enemy.GetComponent<Collider2D>().enabled = false;
		New_Enemy.GetComponent<Renderer>().enabled = false;
		Variables.AllEnemies+=1;

		// The left hand is offset by -2 in X, -1 in Y and -2 in Z. For X=0 and Y=5 it lands at
		// (-2,4,3), and its Appear at (-2,1,0.65).
		CreatedEnemy = Instantiate(Boss_012,new Vector3(X-2,Y-1,Y-2),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X-2,Y-4,Y-4.35f),Quaternion.identity) as GameObject;
		CreatedAppear.transform.localScale = new Vector3(3,3,3);
		CreatedEnemy.GetComponent<Boss_012>().Variables = Variables;
		CreatedEnemy.GetComponent<Boss_012>().Appear = CreatedAppear;
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		// The body stores the left hand's GameObject, not a component.
		New_Enemy.GetComponent<Boss_002>().LeftHand = CreatedEnemy;
		Variables.AllEnemies+=1;

		// The right hand mirrors the left at +2 in X. Its Appear Z is Y-4.25 rather than Y-4.35,
		// so for X=0 and Y=5 the Appear sits at (2,1,0.75).
		CreatedEnemy = Instantiate(Boss_022,new Vector3(X+2,Y-1,Y-2),Quaternion.identity) as GameObject;
		CreatedAppear = Instantiate(Appear,new Vector3(X+2,Y-4,Y-4.25f),Quaternion.identity) as GameObject;
		CreatedAppear.transform.localScale = new Vector3(3,3,3);
		// Boss_022 is configured through Boss_012, the same script as the left hand.
		CreatedEnemy.GetComponent<Boss_012>().Variables = Variables;
		CreatedEnemy.GetComponent<Boss_012>().Appear = CreatedAppear;
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		// After this line, CreatedEnemy and CreatedAppear refer to the right hand and its Appear,
		// not to the body.
		New_Enemy.GetComponent<Boss_002>().RightHand = CreatedEnemy;
		Variables.AllEnemies+=1;
	}

	public void MakeBoss_003(float X,float Y)
	{
		// Only the Z Euler angle is changed to 45 degrees, while the X and Y angles keep the
		// prefab's values. The Appear object is not rotated.
		CreatedEnemy = Instantiate(Boss_003,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedEnemy.transform.eulerAngles = new Vector3(CreatedEnemy.transform.eulerAngles.x,CreatedEnemy.transform.eulerAngles.y,45);
		// Appear shares the boss's spawn point, with no offset or scaling.
		CreatedAppear = Instantiate(Appear,new Vector3(X,Y,Y),Quaternion.identity) as GameObject;
		CreatedEnemy.GetComponent<Boss_003>().Variables = Variables;
		CreatedEnemy.GetComponent<Boss_003>().Appear = CreatedAppear;
		CreatedEnemy.GetComponent<Collider2D>().enabled = false;
		CreatedEnemy.GetComponent<Renderer>().enabled = false;
		// A single counter increment, since this boss is one enemy object.
		Variables.AllEnemies+=1;
	}
}
