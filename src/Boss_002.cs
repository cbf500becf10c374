/*
 * Two-phase boss tied to two hand objects carrying Boss_012. Above 3500 HP its own collider is off
 * and it loses HP only through damage dealt to the hands, while it bobs and sends one hand to work
 * in alternation. At or below 3500 it zeroes both hands' HP and drifts toward Variables.X and Y.
 */
using UnityEngine;

public class Boss_002 : Enemy {


	bool Once;

	public int Power;

	public GameObject LeftHand;
	public GameObject RightHand;

	float ToMove;
	bool Mode;
	bool Hand;

	/// <summary>
	/// Starting at 6.6 makes the first hand attack come after 0.4 scaled seconds instead of 7.
	/// </summary>
	float time = 6.6f;

	void Start ()
	{
		Height = 1;
		BlinkDuration = 0.28f;

		// Set visible
		GetComponent<Renderer> ().enabled = true;

	}

	void Update ()
	{
		EnemyUpdate ();
		BeingUpdate ();

		transform.position = new Vector3 (transform.position.x, transform.position.y, -100);

		if (HP <= 0) 
		{
			Dead = true;
			DestroyYS ();
		}

		if (HP > 3500) 
		{

			GetComponent<Collider2D> ().enabled = false;
			// The hands are reset to 10000 every frame, so their loss since the last frame passes
			// to the boss. For example, left at 9800 and right at 9950 take 250 off.
			HP -= (10000 - LeftHand.GetComponent<Boss_012> ().HP + (10000 - RightHand.GetComponent<Boss_012> ().HP));
			LeftHand.GetComponent<Boss_012> ().HP = RightHand.GetComponent<Boss_012> ().HP = 10000;

			// Rises at 0.4 units per scaled second until ToMove reaches 0.4, then falls until
			// ToMove returns to 0, a bob of about 0.16 units.
			if (!Mode) 
			{
				transform.Translate (Vector3.up * TrueDeltaTime * 0.4f);
				ToMove += TrueDeltaTime;

				if (ToMove >= 0.4) 
				{
					Mode = true;
				}
			}

			else 
			{
				transform.Translate (Vector3.down * TrueDeltaTime * 0.4f);
				ToMove -= TrueDeltaTime;

				if (ToMove <= 0) 
				{
					Mode = false;
				}
			}

			time += TrueDeltaTime;

			// Waits until neither hand has Work set; Hand alternates right then left, and below
			// 7000 HP the other hand also gets ToRotate.
			if (time >= 7 && !LeftHand.GetComponent<Boss_012> ().Work && !RightHand.GetComponent<Boss_012> ().Work) 
			{
				if (!Hand) 
				{
					RightHand.GetComponent<Boss_012> ().Work = true;
					Hand = true;
					if (HP < 7000) 
					{
						LeftHand.GetComponent<Boss_012> ().ToRotate = true;
					}
				}

				else if (Hand) 
				{
					LeftHand.GetComponent<Boss_012> ().Work = true;
					Hand = false;
					if (HP < 7000) 
					{
						RightHand.GetComponent<Boss_012> ().ToRotate = true;
					}
				}

				time = 0;
			}

		}

		if (HP <= 3500) 
		{
			// This block runs on every frame in which both hand references are still present.
			if (LeftHand != null && RightHand != null) 
			{
				GetComponent<Collider2D> ().enabled = true;

				LeftHand.GetComponent<Boss_012> ().HP = 0;
				LeftHand.GetComponent<Boss_012> ().CheckIfHit ();
				RightHand.GetComponent<Boss_012> ().HP = 0;
				RightHand.GetComponent<Boss_012> ().CheckIfHit ();
			}

			// Each frame moves 1.5 times TrueDeltaTime of the remaining offset, so the boss eases
			// in. At distance 2 it moves 3 units per second and slows as it closes.
			transform.Translate ((Variables.X - transform.position.x) * TrueDeltaTime * 1.5f, (Variables.Y - transform.position.y) * TrueDeltaTime * 1.5f, 0); 

		}
			
	}

	void DestroyYS ()
	{
		// The drop amount is picked by the money object's name with an exclusive upper bound, so
		// Bronze_little gives 1 to 4. Any other name leaves Amount unchanged.
		if (!Once) 
		{	
			if (Money.name == "Bronze_little") {Money.GetComponent<Money> ().Amount = Random.Range (1,5);}
			if (Money.name == "Bronze_lot") {Money.GetComponent<Money> ().Amount = Random.Range (6,10);}
			if (Money.name == "Silver_little") {Money.GetComponent<Money> ().Amount = Random.Range (11,50);}
			if (Money.name == "Silver_lot") {Money.GetComponent<Money> ().Amount = Random.Range (51,100);}
			if (Money.name == "Gold_little") {Money.GetComponent<Money> ().Amount = Random.Range (101,500);}
			if (Money.name == "Gold_lot") {Money.GetComponent<Money> ().Amount = Random.Range (501,1000);}
			if (Money.name == "Platinium_little") {Money.GetComponent<Money> ().Amount = Random.Range (1001,5000);}
			if (Money.name == "Platinium_lot") {Money.GetComponent<Money> ().Amount = Random.Range (5001,10000);}

			Once = true;
		}

		if (DeathPreparationsDone) 
		{
			Destroy (gameObject);	
		}
	}
}
