/*
 * Moves a projectile along its local up axis while Begin is set, scaled by the shared game speed,
 * and retires it by hiding its renderer and collider instead of destroying it. Die clears every
 * flag and timer so the same object can be launched again, which needs SetExist(true) and Begin
 * set from outside.
 */
using UnityEngine;

public class Arrow : MonoBehaviour {

	public float ArrowSpeed;
	public int Direction;
	public bool Begin;

	bool SetOnce;
	float position;
	bool Farther;

	public int Power;

	float TimeToDie;

	void Start () 
	{
		SetExist (false);
	}

	void FixedUpdate () {

		// A Direction 2 arrow that touched a wall records its world y on the next step and is
		// retired once it climbs more than 0.5 units past that point.
		if (Farther) 
		{
			if (!SetOnce) 
			{
				position = transform.position.y;
				SetOnce = true;
			}

			if (position + 0.5f < transform.position.y && SetOnce) {
				Die ();
			}
		}

		if (Begin) {
			// All four directions translate identically along local up, so the heading comes only
			// from the object's rotation.
			if (Direction == 1) 
			{
				transform.Translate (Vector3.up * ArrowSpeed * Time.deltaTime * Variables_Container.Game_Speed);
			}

			if (Direction == 2) 
			{
				transform.Translate (Vector3.up * ArrowSpeed * Time.deltaTime * Variables_Container.Game_Speed);
			}

			if (Direction == 3) 
			{
				transform.Translate (Vector3.up * ArrowSpeed * Time.deltaTime * Variables_Container.Game_Speed);
			}

			if (Direction == 4) 
			{
				transform.Translate (Vector3.up * ArrowSpeed * Time.deltaTime * Variables_Container.Game_Speed);
			}
		}
	}

	void Update () 
	{
		// Lifetime only grows while visible, using unscaled frame time, so after 4 seconds the
		// arrow is retired even if it hit nothing.
		if (GetComponent<Renderer> ().enabled) 
		{
			TimeToDie += Time.deltaTime;
		}

		if (TimeToDie >= 4) 
		{
			Die ();
		}
	}

	void OnTriggerEnter2D (Collider2D collision) 
	{   
		if (collision.tag == "Wall" || 
			collision.tag == "WallUp" || 
			collision.tag == "HighObject") 
		{	
			// Direction 2 passes walls and is ended by the Farther check in FixedUpdate instead.
			if (Direction == 2) 
			{
				Farther = true;
			}

			else 
			{
				Die ();
			}
		}
	}

	public void SetExist(bool Value)
	{
		GetComponent<Renderer> ().enabled = Value;
		GetComponent<Collider2D> ().enabled = Value;
	}

	public void Die()
	{
		SetExist(false);
		Begin = false;
		Farther = false;
		SetOnce = false;
		TimeToDie = 0;
	}
}
