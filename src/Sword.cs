/*
 * Swings a sword in an arc around its owner Being. Setting StartSlash makes Update call Slash
 * every frame, and its first call runs SetSword to play the sound, show the sword and set its
 * start angle and pivot. Slash then turns the sword by positive angles about the z axis until the
 * arc is done, when it hides the sword, clears StartSlash and SetOnce and sets anim.Where to 0.
 */
using UnityEngine;

public class Sword : MonoBehaviour {

	public Being_animation anim;
	
	public float SwordSpeed;
	public bool StartSlash;
	float Correction = 0.6f;

	private bool SetOnce;
	private float Rotation;
	
	public Transform Being;
	
	public int Direction;
	
	private Vector3 RotatePosition;

	public Variables_Container Variables;
	
	public int Power = 0;

	// Use this for initialization
	void Start ()
	{
		SetExist(false);
	}
	
	// Update is called once per frame
	void Update ()
	{

		if(StartSlash)
		{
			Slash();
		}
	}
	public void Slash()
	{
		if(!SetOnce)
		{
			SetSword();
		}
		// Directions 1 to 3 stop once z reaches the start angle plus 90, for example 135 to 225
		// for direction 2. Direction 4 starts at 315 and wraps past 360 to 0, so 405 could never
		// be reached; it keeps turning while z is above 310 or below 45 instead.
		if(transform.eulerAngles.z < Rotation + 90 && Direction != 4)
		{
			// Degrees per frame scale with frame time, SwordSpeed and the global Game_Speed.
			transform.RotateAround(RotatePosition, Vector3.forward, Time.deltaTime * SwordSpeed * Variables_Container.Game_Speed);
		}
		else if(transform.eulerAngles.z > 310 && Direction == 4 || transform.eulerAngles.z < 45)
		{
			transform.RotateAround(RotatePosition, Vector3.forward, Time.deltaTime * SwordSpeed * Variables_Container.Game_Speed);
		}
		else
		{
			SetExist(false);
			StartSlash = false;
			SetOnce = false;
			anim.Where = 0;
		}
	}
	
	public void SetSword ()
	{
		GetComponent<AudioSource>().Play();

		RotatePosition = new Vector3 (Being.transform.position.x, Being.transform.position.y + Correction, Being.transform.position.z);
		SetExist(true);
		if(Direction == 1)
		{
			transform.rotation = Quaternion.AngleAxis(225, Vector3.forward);
			transform.position = new Vector3(Being.transform.position.x - 0.6f, Being.transform.position.y + 0.6f + Correction, Being.transform.position.z + 1);
		}
		if(Direction == 2)
		{
			transform.rotation = Quaternion.AngleAxis(135, Vector3.forward);
			transform.position = new Vector3(Being.transform.position.x+ 0.6f, Being.transform.position.y + 0.6f + Correction, Being.transform.position.z + 1);
		}
		if(Direction == 3)
		{
			transform.rotation = Quaternion.AngleAxis(45, Vector3.forward);
			transform.position = new Vector3(Being.transform.position.x+ 0.6f, Being.transform.position.y - 0.6f + Correction, Being.transform.position.z + 1);
		}
		if(Direction == 4)
		{
			transform.rotation = Quaternion.AngleAxis(315, Vector3.forward);
			transform.position = new Vector3(Being.transform.position.x- 0.6f, Being.transform.position.y - 0.6f + Correction, Being.transform.position.z - 1);
		}
		
		Rotation = transform.eulerAngles.z;
		SetOnce = true;
	}
	
	public void SetExist (bool Value)
	{
		GetComponent<Renderer>().enabled = Value;
		GetComponent<Collider2D>().enabled = Value;
	}
}
