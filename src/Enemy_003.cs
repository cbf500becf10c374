using UnityEngine;

/// <summary>
/// An archer that moves along one axis until it lines up with the player, then shoots along the
/// other axis.
/// </summary>
public class Enemy_003 : Enemy {

	public Bow bow;
	/// <summary>
	/// A value of 1 lines up on X and shoots up or down. Any other value lines up on Y and shoots
	/// left or right.
	/// </summary>
	public int Direction;
	/// <summary>
	/// It starts at 1, so the first shot needs no cooldown.
	/// </summary>
	private float TimeToHit = 1;

	private bool Once;

	// Use this for initialization
	void Start () {
		Height = 2;

		BlinkDuration = 0.28f;
	}

	// Update is called once per frame
	void Update () {
		EnemyUpdate();
		BeingUpdate();

		if(HP <= 0) {
			Dead = true;
			// The bow is hidden as soon as HP runs out, and it is destroyed together with the
			// enemy in DestroyYS.
			bow.SetExist(false);
			DestroyYS();
		}

		if(!Dead && GetComponent<Renderer>().enabled && !Variables.BlockFunctions) {
			TimeToHit += TrueDeltaTime;

			if(Direction == 1) {
				// The 0.2-unit dead zone stops the archer from jittering around the player's
				// coordinate before it shoots.
				if(Variables.X > transform.position.x + 0.2f) {
					Movement(3);
				}
				else if(Variables.X < transform.position.x - 0.2f) {
					Movement(1);
				}
				else if(Variables.Y > transform.position.y) {
					Shoot(2);
				}
				else {
					Shoot(4);
				}
			}
			else {
				if(Variables.Y > transform.position.y + 0.2f) {
					Movement(2);
				}
				else if(Variables.Y < transform.position.y - 0.2f) {
					Movement(4);
				}
				else if(Variables.X > transform.position.x) {
					Shoot(3);
				}
				else {
					Shoot(1);
				}
			}
		}
	}

	void Shoot(int Side) {
		Turn(Side);

		// A shot needs 1 s since the last one and an idle bow. It uses the first of the four
		// arrows not yet in flight, and if all are in flight nothing is fired.
		if(TimeToHit >= 1f && !bow.StartShoot) {
			for(int a = 0; a <= 3; a++) {
				if(!bow.arrow[a].Begin) {
					bow.Being = transform;
					bow.Direction = Where;
					bow.WhichArrow = a;
					bow.StartShoot = true;

					anim.Where = 5;
					TimeToHit = 0;
					break;
				}
			}
		}
	}

	private void DestroyYS() {
		if(!Once) {
			if(Money.name == "Bronze_little") {Money.GetComponent<Money>().Amount = Random.Range(1, 5);}
			if(Money.name == "Bronze_lot") {Money.GetComponent<Money>().Amount = Random.Range(6, 10);}
			if(Money.name == "Silver_little") {Money.GetComponent<Money>().Amount = Random.Range(11, 50);}
			if(Money.name == "Silver_lot") {Money.GetComponent<Money>().Amount = Random.Range(51, 100);}
			if(Money.name == "Gold_little") {Money.GetComponent<Money>().Amount = Random.Range(101, 500);}
			if(Money.name == "Gold_lot") {Money.GetComponent<Money>().Amount = Random.Range(501, 1000);}
			if(Money.name == "Platinium_little") {Money.GetComponent<Money>().Amount = Random.Range(1001, 5000);}
			if(Money.name == "Platinium_lot") {Money.GetComponent<Money>().Amount = Random.Range(5001, 10000);}

			Once = true;
		}
		if(DeathPreparationsDone) {
			Destroy(bow.gameObject);
			Destroy(gameObject);
		}
	}
}
