/*
 * Wanders in a random direction that is rerolled every second and on any collision. When it dies
 * it prices its money drop and removes itself after the base class fade.
 */
using UnityEngine;

public class Enemy_000 : Enemy {
	
	private float time;
	private int Direction;
	private float PositionX;
    private float PositionY;
	
	private int LastDirection;
	
	private bool Once;
	
	public int Power = 1;
	// Use this for initialization
	void Start () {
		Height = 1;
		
		// Random.Range with ints excludes the maximum, so directions run from 1 to 4.
		LastDirection = Direction = Random.Range(1, 5);
		
		BlinkDuration = 0.28f;
	}
	
	// Update is called once per frame
	void Update () {
		EnemyUpdate();
		BeingUpdate();
		
		if(HP <= 0) {
			Dead = true;
			
			DestroyYS();
		}
		
		if(!Dead && GetComponent<Renderer>().enabled) {
			// It moves only while alive and visible, so it stays still until the base class
			// reveals it.
			if(time < 1) {
				time += TrueDeltaTime;
				Movement(Direction);
			}
			else {
				time = 0;
				LastDirection = Direction = Random.Range(1, 5);
			}
		}
	}

	void OnCollisionEnter2D(Collision2D collision) {
		// Rerolls once if the pick matches the last timed pick, which makes a repeat less likely
		// but still possible; LastDirection is not updated here.
		Direction = Random.Range(1, 5);
		if(Direction == LastDirection) {
			Direction = Random.Range(1, 5);
		}
	}
	
	private void DestroyYS() {
		if(!Once) {
			if(Money.name == "Bronze_little") {
				Money.GetComponent<Money>().Amount = Random.Range(1, 5);
			}
			if(Money.name == "Bronze_lot") {
				Money.GetComponent<Money>().Amount = Random.Range(6, 10);
			}
			
			if(Money.name == "Silver_little") {
				Money.GetComponent<Money>().Amount = Random.Range(11, 50);
			}
			if(Money.name == "Silver_lot") {
				Money.GetComponent<Money>().Amount = Random.Range(51, 100);
			}
			
			if(Money.name == "Gold_little") {
				Money.GetComponent<Money>().Amount = Random.Range(101, 500);
			}
			if(Money.name == "Gold_lot") {
				Money.GetComponent<Money>().Amount = Random.Range(501, 1000);
			}
			
			if(Money.name == "Platinium_little") {
				Money.GetComponent<Money>().Amount = Random.Range(1001, 5000);
			}
			if(Money.name == "Platinium_lot") {
				Money.GetComponent<Money>().Amount = Random.Range(5001, 10000);
			}
			
			Once = true;
		}
		if(DeathPreparationsDone) {
			Destroy(gameObject);
		}
	}
}
