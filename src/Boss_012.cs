/*
 * Moves a boss part that swoops toward a point above Variables.X, Variables.Y and then returns,
 * driven from FixedUpdate by the Work and ToRotate flags set elsewhere. Under Work it first flies
 * toward the target for four seconds while tilting, then swings back quickly and flies home to
 * StartPoint. Under ToRotate it spins in place. Both phases share the time counter, and damage,
 * death and drops come from Enemy through EnemyUpdate and DestroyYS.
 */
using UnityEngine;

public class Boss_012 : Enemy {
	
	private bool Once;
	
	public int Power;
	
	public bool Work;
	
	private bool Done;
	
	private Vector3 RotatePosition;
	
	private float time;
	
	private Vector2 StartPoint;
	
	public bool ToRotate;
	
	void Start() {
		Height = -3f;

		BlinkDuration = 0.28f;
		
		StartPoint = transform.position;
		GetComponent<Renderer>().enabled = true;
	}

	void FixedUpdate () {
		EnemyUpdate();
		BeingUpdate();
		
		transform.position = new Vector3(transform.position.x, transform.position.y, -100);
		
		if(HP <= 0) {
			Dead = true;
			DestroyYS();
		}
		
		if(Work) {
			if(!Done) {
				time += TrueDeltaTime;
				// Speed grows with distance because the offset itself is used as the velocity,
				// with Y doubled. Translate moves along the object's own rotated axes.
				transform.Translate(WayX(true) * TrueDeltaTime, WayY(true) * TrueDeltaTime * 2, 0);
				
				if(time >= 4) {
					// After four seconds it sweeps back at 1000 degrees per second, from about 45
					// down through 0 to 315, where the angle leaves both ranges and Done is set.
					if(transform.eulerAngles.z > 315 || transform.eulerAngles.z < 60) {
						RotatePosition = new Vector3(transform.position.x, transform.position.y, transform.position.z);
						transform.RotateAround(RotatePosition, Vector3.back, TrueDeltaTime * 1000);
					}
					else
						Done = true;
				}
				else {
					if(transform.eulerAngles.z < 45) {
						RotatePosition = new Vector3(transform.position.x, transform.position.y, transform.position.z);
						transform.RotateAround(RotatePosition, Vector3.forward, TrueDeltaTime * 150);
					}
				}
			}
			else {
				// On the return leg, rotating forward while above 300 brings the angle back past
				// 0, and Y moves at four times its offset. Once both offsets are within 0.1, the
				// whole cycle resets.
				RotatePosition = new Vector3(transform.position.x, transform.position.y, transform.position.z);
				
				if(transform.eulerAngles.z > 300) {
					transform.RotateAround(RotatePosition, Vector3.forward, TrueDeltaTime * 150);
				}
				
				transform.Translate(WayX(false) * TrueDeltaTime, WayY(false) * TrueDeltaTime * 4, 0);
				
				if(Mathf.Abs(WayX(false)) < 0.1f && Mathf.Abs(WayY(false)) < 0.1f) {
					time = 0;
					Done = false;
					Work = false;
				}
			}
		}
		
		if(ToRotate) {
			RotatePosition = new Vector3(transform.position.x, transform.position.y, transform.position.z);
			
			// It spins at 500 degrees per second for the first four seconds, then at 300 until the
			// angle is within 5 degrees of 0.
			if(time >= 4) {
				transform.RotateAround(RotatePosition, Vector3.back, TrueDeltaTime * 300);
				
				if(transform.eulerAngles.z >= 355 || transform.eulerAngles.z <= 5) {
					time = 0;
					ToRotate = false;
				}
			}
			else {
				time += TrueDeltaTime;
				transform.RotateAround(RotatePosition, Vector3.back, TrueDeltaTime * 500);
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
			Destroy(gameObject);
		}
	}
	
	/// <summary>
	/// Where true gives the offset to the target and false the offset back to StartPoint. WayY adds
	/// 3, so the target point is 3 units above Variables.Y.
	/// </summary>
	private float WayX(bool Where) {
		if(Where) {
			return Variables.X - transform.position.x;
		}
		else {
			return StartPoint.x - transform.position.x;
		}
	}
	
	private float WayY(bool Where) {
		if(Where) {
			return Variables.Y - transform.position.y + 3;
		}
		else {
			return StartPoint.y - transform.position.y;
		}
	}
}
