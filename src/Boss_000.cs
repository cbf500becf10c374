/*
 * Enemy that walks in a random direction for one scaled second at a time and rerolls its direction
 * on any collision. While visible, its collider follows Variables.BlockFunctions. On death it
 * spawns three smaller bosses through Control, with the type chosen by WhatMake, and sets its
 * drop's amount.
 */
using UnityEngine;

public class Boss_000 : Enemy {
	
	public Game_Control_Parent Control;

	float time;
	int Direction;

	public int Power = 1;

	float PositionX;
	float PositionY;

	int LastDirection;
	public int WhatMake;

	bool Once;

	void Start () 
	{
		Height = 1;
		// Integer Random.Range excludes the upper bound, so this gives 1 to 4.
		LastDirection = Direction = Random.Range (1, 5);
		BlinkDuration = 0.28f;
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

		if (GetComponent<Renderer> ().enabled) 
		{
			if (Variables.BlockFunctions) 
			{
				GetComponent<Collider2D> ().enabled = false;
			} 
			else 
			{
				GetComponent<Collider2D> ().enabled = true;
			}
		}

		if (!Dead && GetComponent<Renderer> ().enabled && !Variables.BlockFunctions) 
		{
			// Movement runs every frame for up to 1 scaled second, then one frame is spent picking
			// a new direction.
			if (time < 1f) 
			{
				time += TrueDeltaTime;

				Movement (Direction);
			}

			else 
			{
				time = 0;
				LastDirection = Direction = Random.Range (1, 5);
			}
		}
	}

	void OnCollisionEnter2D (Collision2D collision)
	{
		// Only one reroll on a repeat, so the result can still equal LastDirection, which keeps
		// the last timed pick.
		Direction = Random.Range (1, 5);

		if (Direction == LastDirection) 
		{
			Direction = Random.Range (1, 5);
		}

	}

	void DestroyYS ()
	{
		// DestroyYS runs every frame while HP is at or below zero, so Once limits spawning to one
		// time; the object is destroyed only when DeathPreparationsDone is set.
		if (!Once) 
		{
			if (WhatMake == 1) 
			{
				// Spawn offsets shrink with WhatMake: 0.5 for type 1, 0.1 for type 2 and 0.05 for
				// type 3.
				Control.MakeBoss_010 (transform.position.x + 0.5f, transform.position.y - 0.25f);
				Control.MakeBoss_010 (transform.position.x - 0.5f, transform.position.y - 0.25f);
				Control.MakeBoss_010 (transform.position.x, transform.position.y + 0.05f);
			}

			if (WhatMake == 2) 
			{
				Control.MakeBoss_020 (transform.position.x + 0.1f, transform.position.y - 0.05f);
				Control.MakeBoss_020 (transform.position.x - 0.1f, transform.position.y - 0.05f);
				Control.MakeBoss_020 (transform.position.x, transform.position.y + 0.05f);
			}

			if (WhatMake == 3) 
			{
				Control.MakeBoss_030 (transform.position.x + 0.05f, transform.position.y - 0.025f);
				Control.MakeBoss_030 (transform.position.x - 0.05f, transform.position.y - 0.025f);
				Control.MakeBoss_030 (transform.position.x, transform.position.y + 0.025f);
			}


			Money.GetComponent<Money> ().Amount = Random.Range (1, 5);

			Once = true;
		}

		if (DeathPreparationsDone) 
		{
			Destroy (gameObject);	
		}	
	}

}
