/*
 * Boss that spins and moves toward Variables.X and Y in pulses, with speed and spin scaled by the
 * absolute sine of HowMove. HowMove grows by half of each scaled second, and each time the sine
 * falls near zero, movement stops for 3 scaled seconds. On death it sets its drop amount by the
 * money object's name, as Boss_002 does.
 */
using UnityEngine;

public class Boss_003 : Enemy {

	bool Once;

	public int Power;
	float HowMove;
	Vector2 WhereMove;

	float WhereX;
	float WhereY;

	/// <summary>
	/// Starting at 2 makes the first pause last only 1 scaled second, since sin(0) is below 0.1 at
	/// once.
	/// </summary>
	float time = 2;
	bool Move = true;

	void Start ()
	{
		Height = 0;
		BlinkDuration = 0.28f;

		// Set visible
		GetComponent<Renderer> ().enabled = true;

		GetComponent<Renderer> ().enabled = true;
	}

	void Update ()
	{
		EnemyUpdate ();
		BeingUpdate ();

		if (HP <= 0) 
		{
			Dead = true;
			DestroyYS ();
		}


		if (!Variables.BlockFunctions) 
		{
			// A pause begins when the sine drops under 0.1, near HowMove of about 3.04. HowMove is
			// reset to 0 and time runs up to 3, then Move resumes.
			if (Mathf.Abs (Mathf.Sin (HowMove)) < 0.1 && time < 3) 
			{
				Move = false;
				HowMove = 0;
				time += TrueDeltaTime;
				if (time >= 3)
				{
					Move = true;
				}
			}

			if (Move) 
			{
				// time is cleared only after the sine passes 0.1, so the pause branch does not
				// retrigger while HowMove is still near 0.
				if (Mathf.Abs (Mathf.Sin (HowMove)) > 0.1) 
				{
					time = 0;
				}

				HowMove += TrueDeltaTime / 2;
			}
				
			WhereX = Variables.X - transform.position.x;
			WhereY = Variables.Y - transform.position.y;

			// At peak sine it spins at up to 400 degrees per scaled second. The translation uses
			// Space.World so the rotation does not bend its path toward the target.
			transform.RotateAround(transform.position, Vector3.forward, TrueDeltaTime * Mathf.Abs(Mathf.Sin(HowMove)) * 400);
			transform.Translate((WhereX) * TrueDeltaTime * Mathf.Abs(Mathf.Sin(HowMove)) * 0.7f, (WhereY) * TrueDeltaTime * Mathf.Abs(Mathf.Sin(HowMove)) * 0.7f, 0, Space.World);

			// Forces z to -100 after BeingUpdate has set z to y.
			transform.position = new Vector3 (transform.position.x, transform.position.y, -100);

		}

			
	}

	void DestroyYS ()
	{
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
