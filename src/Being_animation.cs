/*
 * Turns the integer Where into Animator bools every frame. Values 1 to 4 switch on one of
 * MoveLeft, MoveUp, MoveRight or MoveDown and then reset Where to 0, so a move animation lasts
 * only while Movement or Turn keeps writing Where. The value 5 holds Attack on, and any other
 * value, including the 0 left behind, clears every Move flag and sets all four Face flags.
 */
using UnityEngine;

public class Being_animation : MonoBehaviour {

	Animator Animation;

	/// <summary>
	/// Written by Being.Movement and Turn; Being reads it for 5 to refuse movement during an
	/// attack.
	/// </summary>
	public int Where;

	void Start ()
	{
		// Cached once; Update needs an Animator on the same object.
		Animation = GetComponent<Animator> ();
	}

	void Update ()
	{
		if (Where == 1) 
		{
			Animation.SetBool ("FaceUp", false);
			Animation.SetBool ("FaceRight", false);
			Animation.SetBool ("FaceDown", false);
			Animation.SetBool ("FaceLeft", false);

			Animation.SetBool ("MoveUp", false);
			Animation.SetBool ("MoveRight", false);
			Animation.SetBool ("MoveDown", false);
			Animation.SetBool ("MoveLeft", true);

			Animation.SetBool ("Attack", false);

			// Reset so that, if no new direction arrives by the next frame, the idle branch runs.
			Where = 0;
		}

		else if (Where == 2) 
		{
			Animation.SetBool ("FaceUp", false);
			Animation.SetBool ("FaceRight", false);
			Animation.SetBool ("FaceDown", false);
			Animation.SetBool ("FaceLeft", false);

			Animation.SetBool ("MoveUp", true);
			Animation.SetBool ("MoveRight", false);
			Animation.SetBool ("MoveDown", false);
			Animation.SetBool ("MoveLeft", false);

			Animation.SetBool ("Attack", false);

			Where = 0;
		}

		else if (Where == 3) 
		{
			Animation.SetBool ("FaceUp", false);
			Animation.SetBool ("FaceRight", false);
			Animation.SetBool ("FaceDown", false);
			Animation.SetBool ("FaceLeft", false);

			Animation.SetBool ("MoveUp", false);
			Animation.SetBool ("MoveRight", true);
			Animation.SetBool ("MoveDown", false);
			Animation.SetBool ("MoveLeft", false);

			Animation.SetBool ("Attack", false);

			Where = 0;
		}

		else if (Where == 4) 
		{
			Animation.SetBool ("FaceUp", false);
			Animation.SetBool ("FaceRight", false);
			Animation.SetBool ("FaceDown", false);
			Animation.SetBool ("FaceLeft", false);

			Animation.SetBool ("MoveUp", false);
			Animation.SetBool ("MoveRight", false);
			Animation.SetBool ("MoveDown", true);
			Animation.SetBool ("MoveLeft", false);

			Animation.SetBool ("Attack", false);

			Where = 0;
		}

		else if (Where == 5) 
		{
			Animation.SetBool ("FaceUp", false);
			Animation.SetBool ("FaceRight", false);
			Animation.SetBool ("FaceDown", false);
			Animation.SetBool ("FaceLeft", false);

			Animation.SetBool ("MoveUp", false);
			Animation.SetBool ("MoveRight", false);
			Animation.SetBool ("MoveDown", false);
			Animation.SetBool ("MoveLeft", false);

			// Unlike the move branches, Where stays at 5 here, so Attack remains on and Being
			// keeps refusing Movement and Turn until other code changes Where.
			Animation.SetBool ("Attack", true);
		}

		else 
		{
			Animation.SetBool ("MoveUp", false);
			Animation.SetBool ("MoveRight", false);
			Animation.SetBool ("MoveDown", false);
			Animation.SetBool ("MoveLeft", false);

			// Setting all four Face flags at once keeps no record of which way the character last
			// faced.
			Animation.SetBool ("FaceUp", true);
			Animation.SetBool ("FaceRight", true);
			Animation.SetBool ("FaceDown", true);
			Animation.SetBool ("FaceLeft", true);

			Animation.SetBool ("Attack", false);
		}
	}
}
