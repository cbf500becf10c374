/*
 * Drives the player character. Each frame it publishes its position and HP to Variables, moves
 * with the arrow keys and starts a sword slash on space or an arrow shot on c. Touching money adds
 * to Variables_Container.Money. Touching enemies, bosses, a sword other than its own or an arrow
 * from another bow costs HP through Hurt, which ignores hits while IfBlink is set or the hero is
 * dead.
 */
using UnityEngine;

public class Main_Hero : Being {

	public int MaxHp;
	public bool Dead;

	public Sword sword;
	public Bow bow;

	/// <summary>
	/// A missing prefs key reads as 0. Money is restored and AddWeapon is reset only when scene 2
	/// is loaded.
	/// </summary>
	void Awake () {
		HP = PlayerPrefs.GetInt("HP");
		MaxHp = PlayerPrefs.GetInt("MAXHP");

		if(Application.loadedLevel == 2) {
			Variables_Container.Money = PlayerPrefs.GetInt("Money");
			Variables_Container.AddWeapon = 0;
		}
	}

	void Start () {
		BlinkDuration = 1f;
	}

	void Update () {
		BeingUpdate();

		Variables.X = transform.position.x;
		Variables.Y = transform.position.y;
		Variables.HP = HP;

		// Dead is only ever set here, never cleared, so once HP reaches 0 movement and attacks
		// stay off.
		if(HP <= 0) {
			Dead = true;
		}

		// Separate ifs, not else-ifs, so two held keys, such as left and up, both call Movement in
		// the same frame.
		if(!Variables.BlockMovement && !Dead) {
			if(Input.GetKey("left")) {
				Movement(1);
			}
			if(Input.GetKey("up")) {
				Movement(2);
			}
			if(Input.GetKey("right")) {
				Movement(3);
			}
			if(Input.GetKey("down")) {
				Movement(4);
			}

			// A new attack starts only when neither the sword nor the bow is mid-action; if space
			// and c go down in the same frame, the slash wins.
			if(!sword.StartSlash && !bow.StartShoot) {
				if(Input.GetKeyDown("space")) {
					Slash();
				}
				else if(Input.GetKeyDown("c")) {
					Shoot();
				}
			}
		}
	}

	void Slash() {
		sword.Being = transform;
		sword.Direction = Where;
		sword.StartSlash = true;

		anim.Where = 5;
	}

	/// <summary>
	/// Takes the first of arrow slots 0 to 3 that is not in flight; with all four busy, the key
	/// press does nothing.
	/// </summary>
	void Shoot() {
		for(int a = 0; a <= 3; a++) {
			if(!bow.arrow[a].Begin) {
				bow.Being = transform;
				bow.Direction = Where;
				bow.WhichArrow = a;
				bow.StartShoot = true;

				anim.Where = 5;
				break;
			}
		}
	}

	void OnTriggerEnter2D(Collider2D Other) {
		Touch(Other.gameObject);
	}

	void OnCollisionEnter2D(Collision2D collision) {
		Touch(collision.gameObject);
	}

	/// <summary>
	/// Stay as well as Enter, so standing against an enemy hurts again as soon as IfBlink clears.
	/// </summary>
	void OnCollisionStay2D(Collision2D collision) {
		Touch(collision.gameObject);
	}

	void Touch(GameObject Other) {
		if(Other.GetComponent<Money>() != null) {
			Variables_Container.Money += Other.GetComponent<Money>().Amount;
			Other.GetComponent<Money>().DestroyIt();
		}

		if(Other.GetComponent<Enemy_000>() != null) {
			Hurt(Other.GetComponent<Enemy_000>().Power);
		}
		if(Other.GetComponent<Boss_000>() != null) {
			Hurt(Other.GetComponent<Boss_000>().Power);
		}
		if(Other.GetComponent<Boss_002>() != null) {
			Hurt(Other.GetComponent<Boss_002>().Power);
		}
		if(Other.GetComponent<Boss_003>() != null) {
			Hurt(Other.GetComponent<Boss_003>().Power);
		}
		if(Other.GetComponent<Boss_012>() != null) {
			Hurt(Other.GetComponent<Boss_012>().Power);
		}
		if(Other.GetComponent<Final_Boss>() != null) {
			Hurt(Other.GetComponent<Final_Boss>().Power);
		}

		if(Other.GetComponent<Sword>() != null && Other.GetComponent<Sword>() != sword) {
			Hurt(Other.GetComponent<Sword>().Power);
		}

		// Arrows from the hero's own bow are skipped by the early return. A foreign arrow dies
		// even when Hurt ignores it because the hero is dead.
		if(Other.GetComponent<Arrow>() != null && !IfBlink) {
			for(int a = 0; a < bow.arrow.Length; a++) {
				if(bow.arrow[a] == Other.GetComponent<Arrow>()) {
					return;
				}
			}
			Hurt(Other.GetComponent<Arrow>().Power);
			Other.GetComponent<Arrow>().Die();
		}
	}

	/// <summary>
	/// Example: with HP 5, a Power 2 hit leaves 3 and sets IfBlink, so any further hit in the same
	/// Touch or frame is ignored.
	/// </summary>
	void Hurt(int Power) {
		if(!IfBlink && !Dead) {
			HP -= Power;
			IfBlink = true;
		}
	}
}
