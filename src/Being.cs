/*
 * Base for moving characters. Subclasses call BeingUpdate each frame to get game-speed-scaled
 * delta time, blinking and depth by y, and call Movement or Turn to push the Rigidbody2D and pass
 * the facing to a Being_animation. Directions are 1 left, 2 up, 3 right and 4 down, and an
 * animator Where of 5 blocks both calls.
 */
using UnityEngine;

public class Being : MonoBehaviour {

	/// <summary>
	/// Last direction faced, starting at 4 (down).
	/// </summary>
	protected int Where = 4;
	public int BeingSpeed;

	public int HP;

	protected float BlinkTime;	
	protected float AmtToMoveX;
	protected float AmtToMoveY;
	/// <summary>
	/// Frame time times the global game speed, so it is zero while the game speed is zero;
	/// subclasses must call BeingUpdate before reading it.
	/// </summary>
	protected float TrueDeltaTime;

	public Being_animation anim;
	protected bool IfBlink;
	protected float AllBlinkTime;
	protected float BlinkDuration;
		
	public Variables_Container Variables;

	protected void BeingUpdate()
	{
		TrueDeltaTime = Time.deltaTime * Variables_Container.Game_Speed;

		if (Variables_Container.Game_Speed != 0) 
		{
			if (IfBlink) 
			{
				Blink ();
			}

			// Copying y into z gives objects lower on screen a smaller z; a Boss_012-tagged object
			// is pinned to -100 instead.
			transform.position = new Vector3 (transform.position.x, transform.position.y, transform.position.y);

			if (gameObject.tag == "Boss_012") 
			{
				transform.position = new Vector3 (transform.position.x, transform.position.y, -100);
			}
		}
	}
	public	void Movement(int Direction)
	{
		// Skipped while the animator is in attack state 5 or the game speed is zero.
		if (anim.Where != 5 && Variables_Container.Game_Speed != 0) 
		{

			if (Direction == 1) 
			{
				// Force grows with BeingSpeed and frame time; the 1.4 factor is shared by all four
				// directions.
				GetComponent<Rigidbody2D> ().AddForce (Vector3.left * BeingSpeed * Time.deltaTime * 1.4f);
				anim.Where = Where = 1;
			}

			else if (Direction == 2) 
			{
				GetComponent<Rigidbody2D> ().AddForce (Vector3.up * BeingSpeed * Time.deltaTime * 1.4f);
				anim.Where = Where = 2;
			}

			else if (Direction == 3) 
			{
				GetComponent<Rigidbody2D> ().AddForce (Vector3.right * BeingSpeed * Time.deltaTime  * 1.4f);
				anim.Where = Where = 3;
			}

			else if (Direction == 4) 
			{
				GetComponent<Rigidbody2D> ().AddForce (Vector3.down * BeingSpeed * Time.deltaTime * 1.4f);
				anim.Where = Where = 4;
			}
		}
	}

	public	void Turn(int Direction)
	{
		if (anim.Where != 5 && Variables_Container.Game_Speed != 0) 
		{
			if (Direction == 1) 
			{	
				anim.Where = Where = 1;
			}

			else if (Direction == 2) 
			{
				anim.Where = Where = 2;
			}

			else if (Direction == 3) 
			{
				anim.Where = Where = 3;
			}

			else if (Direction == 4) 
			{
				anim.Where = Where = 4;
			}
		}
	}


	/// <summary>
	/// While AllBlinkTime is at most BlinkDuration, each frame first hides the renderer, then shows
	/// it only when BlinkTime is from 0.1 to 0.2 s, giving 0.1 s hidden and 0.1 s shown per cycle.
	/// With BlinkDuration 0.28 that is about one and a half cycles, after which the renderer is
	/// shown and IfBlink cleared.
	/// </summary>
	protected void Blink()
	{
		if (AllBlinkTime <= BlinkDuration) 
		{
			GetComponent<Renderer> ().enabled = false;
			BlinkTime += Time.deltaTime;

			if (BlinkTime >= 0.1f && BlinkTime < 0.2f) 
			{
				GetComponent<Renderer> ().enabled = true;
			}

			else if (BlinkTime >= 0.2f) 
			{
				GetComponent<Renderer> ().enabled = false;
				BlinkTime = 0;
			}

			AllBlinkTime += Time.deltaTime;
		}

		else 
		{
			AllBlinkTime = 0;
			IfBlink = false;
			GetComponent<Renderer> ().enabled = true;
		}
	}

	
}
