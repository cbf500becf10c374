/*
 * Patrols back and forth along its inspector-set Direction, reversing every ChosenTime seconds. It
 * slashes when the point Variables.X, Variables.Y enters a 0.8 unit zone on the side it travels
 * toward. All behaviour pauses while Variables.BlockFunctions is set. On death it turns off its
 * extra colliders, and its sword is destroyed along with it.
 */
using UnityEngine;

public class Enemy_002 : Enemy {
	
	public Sword sword;
	private float time;
	private float TimeToHit;
	public float ChosenTime;
	public int Direction;
	
	public Collider2D collider1;
	public Collider2D collider2;
	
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
			DestroyYS();
			
			collider1.enabled = false;
			collider2.enabled = false;
		}
		
		if(!Dead && GetComponent<Renderer>().enabled && !Variables.BlockFunctions) {
			// Each clause pairs a direction with a box on that side. Direction 2 checks y from the
			// position up to 0.8 above, 4 down to 0.8 below, 3 x up to 0.8 right, and 1 up to 0.8
			// left, each within 0.8 on the other axis.
			if(Variables.X <= transform.position.x + 0.8f && Variables.X >= transform.position.x - 0.8f && Variables.Y <= transform.position.y + 0.8f && Variables.Y >= transform.position.y && Direction == 2
				|| Variables.X <= transform.position.x + 0.8f && Variables.X >= transform.position.x - 0.8f && Variables.Y >= transform.position.y - 0.8f && Variables.Y <= transform.position.y && Direction == 4 
				|| Variables.Y <= transform.position.y + 0.8f && Variables.Y >= transform.position.y - 0.8f && Variables.X <= transform.position.x + 0.8f && Variables.X >= transform.position.x && Direction == 3
				|| Variables.Y <= transform.position.y + 0.8f && Variables.Y >= transform.position.y - 0.8f && Variables.X >= transform.position.x - 0.8f && Variables.X <= transform.position.x && Direction == 1) {
				
				TimeToHit += TrueDeltaTime;
				
				if(TimeToHit >= 1f) {
					Hit();
					TimeToHit = 0;
				}
			}
			else {
				if(time < ChosenTime) {
					time += TrueDeltaTime;
					Movement(Direction);
					
					// Kept at 1 while patrolling, so a slash fires on the first frame the target
					// enters the zone.
					TimeToHit = 1;
				}
				else {
					// Swaps 1 with 3 and 2 with 4; any other value is left as it is.
					if(Direction == 1) {
						Direction = 3;
					}
					else if(Direction == 3) {
						Direction = 1;
					}
					else if(Direction == 2) {
						Direction = 4;
					}
					else if(Direction == 4) {
						Direction = 2;
					}
				
					time = 0;
				
					Movement(Direction);
				}
			}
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
			Destroy(sword.gameObject);
			Destroy(gameObject);
		}
	}
	
	void Hit() {
		sword.Being = transform;
		sword.Direction = Where;
		sword.StartSlash = true;
		
		anim.Where = 5;
	}
}
