/*
 * Runs one bow shot at a time. While StartShoot is set, Update calls Shoot every frame. On the
 * first frame of a shot, Shoot calls SetBow, which plays the sound, places and turns the bow and
 * the chosen arrow next to Being according to Direction, shows both and starts the arrow. Shoot
 * then counts game time until 0.5 * BowSpeed. After that it hides the bow, clears StartShoot and
 * SetOnce, sets anim.Where to 0 and zeroes the timer, so the next shot starts over.
 */
using UnityEngine;

public class Bow : MonoBehaviour {

	public Being_animation anim;
	public float BowSpeed;
	public bool StartShoot;
	/// <summary>
	/// Makes SetBow run once per shot; Shoot clears it when the shot ends.
	/// </summary>
	bool SetOnce;
	public Transform Being;
	public int Direction;
	public int WhichArrow;
	float time;
	/// <summary>
	/// WhichArrow must index an element of this array when SetBow runs.
	/// </summary>
	public Arrow[] arrow = new Arrow[7];
	public int Power;
	float Correction = 1f;
		
	// Use this for initialization
	void Start () {
		SetExist (false);
	}
	
	// Update is called once per frame
	void Update () {
		if(StartShoot){
			Shoot();
		}
	}
	public void Shoot(){
		if(!SetOnce){
			SetBow();
		}
		// Time is scaled by Game_Speed. With BowSpeed 2 and Game_Speed 1 the bow shows for 1
		// second; with Game_Speed 0 the timer stops and the bow stays shown.
		if(time < 0.5f * BowSpeed){
			time += Time.deltaTime * Variables_Container.Game_Speed;
		}else{
			SetExist(false);
			StartShoot = false;
			SetOnce = false;
			anim.Where = 0;
			time = 0;
		}
	}
	public void SetBow(){
		GetComponent<AudioSource>().Play ();
		// Direction 1 to 4 sets the rotation about z (90, 0, 270, 180) and an offset from Being.
		// Any other value leaves both transforms unchanged, but the bow and arrow are still shown
		// and started.
		if (Direction == 1) {
			transform.rotation = Quaternion.AngleAxis(90, Vector3.forward);
			arrow[WhichArrow].transform.rotation = Quaternion.AngleAxis(90, Vector3.forward);
			transform.position = new Vector3(Being.transform.position.x - 0.5f, Being.transform.position.y + Correction, Being.transform.position.z + 0.01f);
			arrow[WhichArrow].transform.position = new Vector3(Being.transform.position.x - 0.5f, Being.transform.position.y + Correction, Being.transform.position.z + 0.01f);
		}
		if (Direction == 2) {
			transform.rotation = Quaternion.AngleAxis(0, Vector3.forward);
			arrow[WhichArrow].transform.rotation = Quaternion.AngleAxis(0, Vector3.forward);
			transform.position = new Vector3(Being.transform.position.x, Being.transform.position.y + 0.6f + Correction, Being.transform.position.z + 1f);
			arrow[WhichArrow].transform.position = new Vector3(Being.transform.position.x, Being.transform.position.y + 0.6f + Correction, Being.transform.position.z + 1f);
		}
		if (Direction == 3) {
			transform.rotation = Quaternion.AngleAxis(270, Vector3.forward);
			arrow[WhichArrow].transform.rotation = Quaternion.AngleAxis(270, Vector3.forward);
			transform.position = new Vector3(Being.transform.position.x + 0.5f, Being.transform.position.y + Correction, Being.transform.position.z + 0.01f);
			arrow[WhichArrow].transform.position = new Vector3(Being.transform.position.x + 0.5f, Being.transform.position.y + Correction, Being.transform.position.z + 0.01f);
		}
		if (Direction == 4) {
			transform.rotation = Quaternion.AngleAxis(180, Vector3.forward);
			arrow[WhichArrow].transform.rotation = Quaternion.AngleAxis(180, Vector3.forward);
			transform.position = new Vector3(Being.transform.position.x, Being.transform.position.y - 0.6f + Correction, Being.transform.position.z - 1f);
			arrow[WhichArrow].transform.position = new Vector3(Being.transform.position.x, Being.transform.position.y - 0.6f + Correction, Being.transform.position.z - 1f);
		}
		// Comes after the placement, so the arrow starts from its new position.
		arrow [WhichArrow].SetExist (true);
		SetExist(true);
		arrow [WhichArrow].Direction = Direction;
		SetOnce = true;
		arrow [WhichArrow].Begin = true;
	}
	public void SetExist(bool Value){
		GetComponent<Renderer>().enabled = Value;
	}
}
