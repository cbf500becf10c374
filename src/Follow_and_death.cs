/*
 * Runs the HUD from the camera. It fades the black Plane out at start, follows the hero while
 * BlockCamera is set, and on death stops the game, fades to black and loads scene 1. It keeps a
 * health row where each orb stands for 2 HP: Hp_orb[2] is an empty slot, Hp_orb[0] a full heart
 * and Hp_orb[1] a half heart. When HP changes, orbs are destroyed from the end, and a half heart
 * is added for odd HP. Reload rebuilds every orb after raising max HP by 2.
 */
using UnityEngine;

public class Follow_and_death : MonoBehaviour {
	public GameObject Main_hero;
	public GameObject Plane;
	public GameObject Money;
	int LastHp;
	bool DoneOnce;
	float time;
	int MaxHP;
	int HP;
	public bool ShopOpen;
	public Variables_Container Variables;
	public GameObject[] Hp_orb;
	public GameObject[] ExistingHp;
	public GameObject[] NotExistingHp;
	public GUIStyle Style; 
	// Use this for initialization
	void Start () {
		MaxHP = Main_hero.GetComponent<Main_Hero> ().MaxHp;
		HP = Main_hero.GetComponent<Main_Hero> ().HP;
		// There is one slot per 2 HP, so MaxHP 12 gives 6 slots. Integer division drops an odd
		// last point.
		ExistingHp = new GameObject[MaxHP / 2];
		NotExistingHp = new GameObject[MaxHP / 2];
		Plane.GetComponent<MeshRenderer>().enabled = true;
		Plane.GetComponent<MeshRenderer>().material.color = new Color(0, 0, 0, 1);
		LastHp = Main_hero.GetComponent<Being> ().HP;
		for(int i = 0; i < MaxHP / 2; i++){
			// Slots 0 to 9 sit in the upper row at y+4.5. From slot 10 the row wraps to y+3.8,
			// with x starting again. Slots are 0.8 units apart, starting 7.3 left of the camera.
			if(i >= 10){
				NotExistingHp[i] = Instantiate(Hp_orb[2], new Vector3(transform.position.x - 7.3f + (i-10)* (16f/20f), transform.position.y + 3.8f, -499f), Quaternion.identity) as GameObject; 
			}else{
				NotExistingHp[i] = Instantiate(Hp_orb[2], new Vector3(transform.position.x - 7.3f + i * (16f/20f), transform.position.y + 4.5f, -499f), Quaternion.identity) as GameObject;}
		}
		for(int i = 0; i < HP / 2; i++){
			if(i >= 10){
				// Full hearts use z -499.0001, a little nearer the camera (at -500) than the empty
				// slots at -499, so they draw over them.
				ExistingHp[i] = Instantiate(Hp_orb[0], new Vector3(transform.position.x - 7.3f + (i-10)* (16f/20f), transform.position.y + 3.8f, -499.0001f), Quaternion.identity) as GameObject; 
			}else{
				ExistingHp[i] = Instantiate(Hp_orb[0], new Vector3(transform.position.x - 7.3f + i * (16f/20f), transform.position.y + 4.5f, -499.0001f), Quaternion.identity) as GameObject;
			}
		}
		// For HP 7: full hearts fill indices 0 to 2, and a half heart goes at (7+1)/2-1 = 3, at x
		// offset -8 + 4*0.8 = -4.8.
		if (Main_hero.GetComponent<Being> ().HP % 2 == 1) {
			ExistingHp[(Main_hero.GetComponent<Being> ().HP + 1)/2 - 1] = Instantiate(Hp_orb[1], new Vector3(transform.position.x + (- 8f + (Main_hero.GetComponent<Being>().HP + 1)/2 * (16f/20f)), transform.position.y + 4.5f, -499.0001f), Quaternion.identity) as GameObject;
		}
		PlayerPrefs.SetInt("WhereAppear", 0);
	
	}
	
	// Update is called once per frame
	void Update () {
		// Alpha drops 0.1 per frame, so the screen clears in about ten frames. DoneOnce then stops
		// this fade from undoing the death fade.
		if(Plane.GetComponent<MeshRenderer>().material.color.a > 0 && DoneOnce == false){
			Plane.GetComponent<MeshRenderer>().material.color = new Color(0, 0, 0,Plane.GetComponent<MeshRenderer>().material.color.a - 0.1f);
		}
		if(Plane.GetComponent<MeshRenderer>().material.color.a <= 0){
			DoneOnce = true;
		}
		if (Variables.BlockCamera) {
			FollowMainHero ();
		}
		// While dead: game speed is 0 and the hero is parked at the camera. After 1 second the
		// plane's alpha rises 0.1 per frame. From 2 seconds the hero darkens by 0.05 per frame. At
		// 2.4 seconds scene 1 loads.
		if (Main_hero.GetComponent<Main_Hero> ().Dead) {
			Variables_Container.Game_Speed = 0;
			Main_hero.transform.position = new Vector3(transform.position.x, transform.position.y, -499);
			time += Time.deltaTime;
			if(time >= 1){
				Plane.GetComponent<MeshRenderer>().enabled = true;
				Plane.GetComponent<MeshRenderer>().material.color = new Color(0, 0, 0,Plane.GetComponent<MeshRenderer>().material.color.a + 0.1f);
				if(time >= 2){
					Main_hero.GetComponent<Renderer>().material.color = new Color(Main_hero.GetComponent<Renderer>().material.color.r - 0.05f, Main_hero.GetComponent<Renderer>().material.color.g - 0.05f, Main_hero.GetComponent<Renderer>().material.color.b - 0.05f);	
				}
				if (time >= 2.4) {
					Application.LoadLevel (1);
				}
			}

		}
		// Trace for MaxHP 12 when HP drops to 7: (12-7+1)/2 = 3, so indices 5, 4 and 3 are
		// destroyed, and the half heart is then rebuilt at 3.
		if (Main_hero.GetComponent<Being> ().HP != LastHp) {
			HP = Main_hero.GetComponent<Main_Hero>().HP;
			// With HP clamped to 0 the count is at most (MaxHP+1)/2, so the destroy loop stays
			// inside the array.
			if(HP < 0){
				HP = 0;
			}
			for(int i = 0; i < (MaxHP - HP + 1) / 2; i++){
				Destroy(ExistingHp[MaxHP / 2 - i - 1]);
			}
			if(Main_hero.GetComponent<Being> ().HP % 2 == 1){
				ExistingHp[(Main_hero.GetComponent<Being>().HP + 1)/2 - 1] = Instantiate(Hp_orb[1], new Vector3(transform.position.x + (- 8f + (Main_hero.GetComponent<Being>().HP + 1)/2 * (16f/20f)), transform.position.y + 4.5f, -499.0001f), Quaternion.identity) as GameObject;
			}
		}
		// Repositioned every frame to follow the camera. (HP+1)/2 includes the half heart. While
		// the shop is open, full hearts move 3.7 right and 1 down and stay visible even under
		// HideGUI.
		for (int i = 0; i < (HP + 1) / 2; i++) {
			if(!ShopOpen){
				if(i >= 10){
					ExistingHp[i].transform.position = new Vector3(transform.position.x - 7.3f + (i-10)* (16f/20f), transform.position.y + 3.8f, ExistingHp[i].transform.position.z);
				}else{
					ExistingHp[i].transform.position = new Vector3(transform.position.x - 7.3f + i * (16f/20f), transform.position.y + 4.5f, ExistingHp[i].transform.position.z);
				}
			}else{
				if(i >= 10){
					ExistingHp[i].transform.position = new Vector3(transform.position.x - 7.3f + (i-10)* (16f/20f) + 3.7f, transform.position.y + 3.8f - 1, ExistingHp[i].transform.position.z);
				}else{
					ExistingHp[i].transform.position = new Vector3(transform.position.x - 7.3f + i * (16f/20f) + 3.7f, transform.position.y + 4.5f - 1, ExistingHp[i].transform.position.z);
				}
			}
			if(Variables.HideGUI && !ShopOpen){
			ExistingHp[i].GetComponent<Renderer>().enabled = false;
			}else{
				ExistingHp[i].GetComponent<Renderer>().enabled = true;
			}
				
		}
		// For even MaxHP, (MaxHP+1)/2 equals the slot count.
		for (int i = 0; i < (MaxHP + 1) / 2; i++) {
			if(i >= 10){
				NotExistingHp[i].transform.position = new Vector3(transform.position.x - 7.3f + (i-10)* (16f/20f), transform.position.y + 3.8f, NotExistingHp[i].transform.position.z);
			}else{
				NotExistingHp[i].transform.position = new Vector3(transform.position.x - 7.3f + i * (16f/20f), transform.position.y + 4.5f, NotExistingHp[i].transform.position.z);
			}
			if(Variables.HideGUI){
				NotExistingHp[i].GetComponent<Renderer>().enabled = false;
			}else{
				NotExistingHp[i].GetComponent<Renderer>().enabled = true;
			}
		}
		Money.transform.position = new Vector3 (transform.position.x + 6.45f, transform.position.y - 4.6f, Money.transform.position.z);
		if(Variables.HideMoney){
			Money.GetComponent<Renderer>().enabled = false;
		}else{
			Money.GetComponent<Renderer>().enabled = true;
		}
		// Set last, so the HP-change branch runs once per change.
		LastHp = Main_hero.GetComponent<Being> ().HP;

	}
	void FollowMainHero(){
		transform.position = new Vector3(Main_hero.transform.position.x, Main_hero.transform.position.y, -500);
		}
	void OnGUI(){
		// Scales with the screen: 1920+1080 gives 3000/50 = 60.
		Style.fontSize = (Screen.height + Screen.width) / 50;
		if(!Variables.HideMoney){
			GUI.Label(new Rect(Screen.width / 1.17f, Screen.height / 1.0375f, 0, 0), "" + Variables_Container.Money, Style);}
	}
	/// <summary>
	/// Destroys all orbs, adds 2 to the hero's MaxHp and HP, then rebuilds the arrays one slot
	/// larger. Empty slots start hidden, and full hearts are made for every slot. Update's next
	/// pass puts them into rows and sets their visibility.
	/// </summary>
	public void Reload(){
		for(int i = 0; i < MaxHP / 2; i++){
			Destroy(ExistingHp[i]);
			Destroy(NotExistingHp[i]);
		}
		Main_hero.GetComponent<Main_Hero> ().MaxHp += 2;
		Main_hero.GetComponent<Main_Hero> ().HP += 2;
		MaxHP = Main_hero.GetComponent<Main_Hero> ().MaxHp;
		HP = Main_hero.GetComponent<Main_Hero> ().HP;
		ExistingHp = new GameObject[MaxHP / 2];
		NotExistingHp = new GameObject[MaxHP / 2];
		for(int i = 0; i < MaxHP / 2; i++){
			NotExistingHp[i] = Instantiate(Hp_orb[2], new Vector3(transform.position.x - 7.3f + i * (16f/20f), transform.position.y + 4.5f, -499f), Quaternion.identity) as GameObject; 
			NotExistingHp[i].GetComponent<Renderer>().enabled = false;
		}
		for(int i = 0; i < MaxHP / 2; i++){
			if(!ShopOpen){
				if(i >= 10){
					ExistingHp[i] = Instantiate(Hp_orb[0], new Vector3(transform.position.x - 7.3f + (i-10)* (16f/20f), transform.position.y + 3.8f, -499.0001f), Quaternion.identity) as GameObject; 
				}else{
					ExistingHp[i] = Instantiate(Hp_orb[0], new Vector3(transform.position.x - 7.3f + i * (16f/20f), transform.position.y + 4.5f, -499.0001f), Quaternion.identity) as GameObject;
				}
			}else{
				if(i >= 10){
					ExistingHp[i] = Instantiate(Hp_orb[0], new Vector3(transform.position.x - 7.3f + (i-10)* (16f/20f) + 3.7f, transform.position.y + 3.8f - 1, -499.0001f), Quaternion.identity) as GameObject; 
				}else{
					ExistingHp[i] = Instantiate(Hp_orb[0], new Vector3(transform.position.x - 7.3f + i * (16f/20f) + 3.7f, transform.position.y + 4.5f - 1, -499.0001f), Quaternion.identity) as GameObject;
				}
			}
			if(Variables.HideGUI && !ShopOpen){
				ExistingHp[i].GetComponent<Renderer>().enabled = false;
			}
		}
	}
}
