/*
 * Chases the point Variables.X, Variables.Y one axis at a time and slashes with its sword when
 * that point is within 1 unit on both axes. A chosen direction stays latched through
 * BlockedMovement until the target is aligned within 0.2 on that axis. Collision callbacks set
 * CollidingX or CollidingY so that a blocked enemy switches to the other axis, and a position
 * snapshot every six frames lets it drop back to plain chasing when stuck. On death, the sword and
 * both extra colliders are turned off and later destroyed with the enemy.
 */
using UnityEngine;

public class Enemy_001 : Enemy {
	
	public Sword sword;
	private float time;
	private int Direction;
	private int LastDirection;
	
	public Collider2D collider1;
	public Collider2D collider2;
	
	private bool CollidingX;
	private bool CollidingY;
	private bool Blocked;
	private bool BlockedMovement;
	
	private bool Once;
	private bool Once2;
	
	private Vector3 LastPosition;
	private int Frames;
	
	// Use this for initialization
	void Start () {
		LastPosition = transform.position;
		
		Height = 2;
		
		BlinkDuration = 0.28f;
	}
	
	void Update() {
		BeingUpdate();
		EnemyUpdate();
		
		if(!Dead && GetComponent<Renderer>().enabled) {
			if(Variables.X <= transform.position.x + 1f && Variables.X >= transform.position.x - 1f && Variables.Y <= transform.position.y + 1f && Variables.Y >= transform.position.y - 1f) {
				
				time += TrueDeltaTime;
				
				if(time >= 1f) {
					Hit();
					time = 0;
				}
			}
			else {
				// Held at 0.8 while out of range, so the first slash comes 0.2 seconds after the
				// target gets close, then one per second.
				time = 0.8f;
				
				// Because && binds before ||, it chases freely when not colliding, or when
				// colliding but unmoved since the last snapshot, checked when Frames is 2.
				if((!CollidingX && !CollidingY) || LastPosition == transform.position && Frames == 2) {
					// Direction 3 is picked when the target is more than 0.2 to the right, 1 when
					// it is to the left, 2 above and 4 below. It never reverses straight into the
					// opposite of the current direction.
					if(Variables.X > transform.position.x + 0.2 && !BlockedMovement && Direction != 1) {
						Direction = 3;
						BlockedMovement = true;
					}
					else if(Direction == 3 && BlockedMovement && Variables.X <= transform.position.x + 0.2) {
						BlockedMovement =  false;
					}
					else if(Variables.X < transform.position.x - 0.2 && !BlockedMovement && Direction != 3) {
						Direction = 1;
						BlockedMovement = true;
					}
					else if(Direction == 1 && BlockedMovement && Variables.X >= transform.position.x - 0.2) {
						BlockedMovement =  false;
					}
					else if(Variables.Y > transform.position.y + 0.2 && !BlockedMovement && Direction != 4) {
						Direction = 2;
						BlockedMovement = true;
					}
					else if(Direction == 2 && BlockedMovement && Variables.Y <= transform.position.y + 0.2) {
						BlockedMovement =  false;
					}
					else if(Variables.Y < transform.position.y - 0.2 && !BlockedMovement && Direction != 2) {
						Direction = 4;
						BlockedMovement = true;
					}
					else if(Direction == 4 && BlockedMovement && Variables.Y >= transform.position.y - 0.2) {
						BlockedMovement =  false;
					}
					
					Once2 = false;
				}
				else {
					// Entering the colliding branch clears the latch once, so a sideways direction
					// toward the target can be chosen.
					if(!Once2) {
						BlockedMovement = false;
						Once2 = true;
					}
					
					if(CollidingX && !BlockedMovement) {
						if(Variables.Y > transform.position.y) {
							Direction = 2;
						}
						else {
							Direction = 4;
						}
						BlockedMovement = true;
					}
					if(CollidingY && !BlockedMovement) {
						if(Variables.X > transform.position.x) {
							Direction = 3;
						}
						else {
							Direction = 1;
						}
						BlockedMovement = true;
					}
				}
				
				Movement(Direction);
			}
		}
		
		if(HP <= 0) {
			Dead = true;
			
			sword.GetComponent<Renderer>().enabled = false;
			sword.GetComponent<Collider2D>().enabled = false;
			
			collider1.enabled = false;
			collider2.enabled = false;
			
			DestroyYS();
		}
		
		// Frames counts from 0 to 5, so LastPosition is refreshed every sixth frame.
		if(Frames == 5) {
			LastPosition = transform.position;
			Frames = 0;
		}
		else {
			Frames ++;
		}
	}
	
	void OnCollisionStay2D(Collision2D collision) {
		// Slime and Player contacts do not count as blocking, and Blocked keeps the first axis
		// flag until the contact ends.
		if(collision.gameObject.tag != "Slime" && collision.gameObject.tag != "Player" && !Blocked) {
			if(Direction == 3 || Direction == 1) {
				CollidingX = true;
				Blocked = true;
			}
			else if(Direction == 2 || Direction == 4) {
				CollidingY = true;
				Blocked = true;
			}
		}
	}
	
	void OnCollisionExit2D(Collision2D collision) {
		CollidingX = false;
		CollidingY = false;
		Blocked = false;
		BlockedMovement = false;
	}
	
	void Hit() {
		sword.Being = transform;
		sword.Direction = Where;
		sword.StartSlash = true;
		
		anim.Where = 5;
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
}
