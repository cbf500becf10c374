/*
 * A boss that waits until Variables.X drops below -8, then starts a timer, warps off to (-150,0,0)
 * and spawns enemy waves every 10 seconds while away. The wave grows as HP falls through
 * hundred-point bands. When the shared Variables.WorkingPillars count reaches 0, it warps back,
 * kills everything it spawned and turns through directions 1 to 4. Each time HP falls to ToWhatHP,
 * that threshold drops by 100 and the warp-away is re-armed. Spawned enemies are tracked in
 * CrEnemies: slots 0–11 hold slimes, 12 the archer and 13 the knight.
 */
using UnityEngine;

public class Boss_001 : Enemy {

	bool Once;

	public GameObject Warp;

	float time;

	bool OnceTel;
	bool OnceReturn;
	bool CountTime;

	GameObject[] Pillar;

	public Game_Control_Parent Control;
	GameObject[] CrEnemies;

	/// <summary>
	/// HP at or below this re-arms the warp-away; it starts at 300 and drops by 100 each time it is
	/// reached.
	/// </summary>
	int ToWhatHP = 300;

	void Start () 
	{
		// Fourteen slots: twelve for slimes filled by SaveInArray, plus fixed slots 12 and 13.
		CrEnemies = new GameObject[14];
		Height = 2;
		BlinkDuration = 0.28f;
		Turn (3);
		// Reset to 4 here; the boss returns only once this shared count reaches 0.
		Variables.WorkingPillars = 4;
	}

	void Update () 
	{
		EnemyUpdate ();
		BeingUpdate ();

		// Until Variables.X first drops below -8, time stays 0, so no warp or wave can start.
		if (CountTime) 
		{
			time += TrueDeltaTime;
		}

		else if (Variables.X < -8)
		{
			CountTime = true;
		}

		if (HP <= 0) 
		{
			Variables.AllEnemies = 0;
			Dead = true;
			DestroyYS ();
		}

		if (!Dead && GetComponent<Renderer>().enabled)
		{
			if (time >= 0.2f && !OnceTel) 
			{
				Variables.BossInfo = false;
				OnceTel = true;
				Teleport (false);
				OnceReturn = false;
				// Setting 9 rather than 0 brings the first wave after about one more second, when
				// time reaches 10.
				time = 9;
			}		

			// Waves are only spawned while Variables.AllEnemies is at most 13.
			if (OnceTel && !OnceReturn && Variables.AllEnemies <= 13) 
			{
				if (HP == 400 && time >= 10) 
				{
					Control.MakeSlime1 (-11.6f, -3.1f);
					SaveInArray ();
					Control.MakeSlime1 (-11.6f, -14.8f);
					SaveInArray ();
					Control.MakeSlime1 (-5.1f, -9.0f);
					SaveInArray ();
					Control.MakeSlime1 (-18.0f, -9.0f);
					SaveInArray ();
					time = 0;
				}

				if (HP <= 300 && HP > 200 && time >= 10) 
				{
					Control.MakeSlime1 (-11.6f, -3.1f);
					SaveInArray ();
					Control.MakeSlime1 (-11.6f, -14.8f);
					SaveInArray ();
					Control.MakeSlime1 (-5.1f, -9.0f);
					SaveInArray ();
					Control.MakeSlime1 (-18.0f, -9.0f);
					SaveInArray ();
					// A destroyed Unity object compares equal to null, so the archer is only
					// replaced once the previous one is gone.
					if (CrEnemies [12] == null) 
					{
						Control.MakeArcher1 (2.1f, -8.1f, 2);
						CrEnemies [12] = Control.CreatedEnemy;
					}
					time = 0;
				}

				if (HP <= 200 && HP > 100 && time >= 10) 
				{
					Control.MakeSlime1 (-11.6f, -3.1f);
					SaveInArray ();
					Control.MakeSlime1 (-11.6f, -14.8f);
					SaveInArray ();
					Control.MakeSlime1 (-5.1f, -9.0f);
					SaveInArray ();
					Control.MakeSlime1 (-18.0f, -9.0f);
					SaveInArray ();
					if (CrEnemies [12] == null) 
					{
						Control.MakeArcher1 (2.1f, -8.1f, 2);
						CrEnemies [12] = Control.CreatedEnemy;
					}
					if (CrEnemies [13] == null) 
					{
						Control.MakeKnight1 (-11.6f, -9.0f);
						CrEnemies [13] = Control.CreatedEnemy;
					}
					time = 0;
				}

				if (HP <= 100 && time >= 10) 
				{
					Control.MakeSlime2 (-11.6f, -3.1f);
					SaveInArray ();
					Control.MakeSlime2 (-11.6f, -14.8f);
					SaveInArray ();
					Control.MakeSlime1 (-5.1f, -9.0f);
					SaveInArray ();
					Control.MakeSlime1 (-18.0f, -9.0f);
					SaveInArray ();
					if (CrEnemies [12] == null) 
					{
						Control.MakeArcher1 (2.1f, -8.1f, 2);
						CrEnemies [12] = Control.CreatedEnemy;
					}
					if (CrEnemies [13] == null) 
					{
						Control.MakeKnight1 (-11.6f, -9.0f);
						CrEnemies [13] = Control.CreatedEnemy;
					}
					time = 0;
				}
			}

			if (Variables.WorkingPillars == 0 && !OnceReturn) 
			{
				OnceReturn = true;
				Teleport (true);
				// Covers all 14 slots, including the archer and knight.
				for (int a = 0; a <= 13; a++) 
				{
					if (CrEnemies [a] != null) 
					{
						CrEnemies [a].GetComponent<Being> ().HP = 0;
						CrEnemies [a].GetComponent<Enemy> ().CheckIfHit ();
					}
				}
				time = 0;
			}

			if (OnceReturn && OnceTel && time >= 0.3) 
			{
				// Wraps direction 4 back to 0, so Turn receives 1, 2, 3, 4, 1 and so on, every 0.3
				// seconds.
				if (Where == 4) 
				{
					Where = 0;
				}
				Turn (Where + 1);
				time = 0;
			}

			// Example: HP 290 with ToWhatHP 300 sets ToWhatHP to 200 and clears OnceTel, so the
			// boss warps away again once time reaches 0.2.
			if (HP <= ToWhatHP) 
			{
				ToWhatHP -= 100;
				OnceTel = false;
				Variables.BossInfo = true;
			}
		}
	}

	/// <summary>
	/// The reward amount is rolled only on the first call, from a range chosen by the Money
	/// object's name; later calls only wait for DeathPreparationsDone.
	/// </summary>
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
	void Teleport (bool Where)
	{
		// The Warp effect is spawned at the old position before the boss moves.
		Instantiate (Warp, transform.position, Quaternion.identity);

		if (!Where) 
		{
			transform.position = new Vector3 (-150, 0, 0);
		}

		else 
		{
			transform.position = new Vector3 (-11.60f, -9.0f, -9.0f);
		}
	}

	void SaveInArray ()
	{
		// Stores the newest enemy in the first empty slot from 0 to 11; if all twelve are filled,
		// it is not tracked and will not be killed on return.
		for (int a = 0; a <= 11; a++) 
		{
			if (CrEnemies[a] == null) 
			{
				CrEnemies [a] = Control.CreatedEnemy;
				break;
			}
		}
	}
}
