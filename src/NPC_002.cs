/*
 * Runs a trainer NPC that sells max-HP upgrades. The dialogue opening sets Shop. Once the dialogue
 * closes, Update keeps the HUD hidden, holds ShopBG at the player and blocks movement, until
 * Escape or the leave button calls _Leave. OnGUI prices the train button from TextPack.HpPrice by
 * saved MAXHP. Buying takes the money, adds 2 to saved MAXHP and HP, and sets AddHp. ChangeBut
 * switches the button between active and greyed.
 */
using UnityEngine;

public class NPC_002 : NPC {

	public bool Shop;
	public GameObject ShopBG;
	public GUIStyle LeaveBut;
	public GUIStyle TrainBut;
	public GUIStyle Text;
	public bool AddHp;
	public Texture2D Normal;
	public Texture2D Hover;
	public Texture2D Down;
	public Texture2D No;
	public AudioSource audio1;
	public AudioSource audio2;

	// Use this for initialization
	void Start () {
		// Hidden only when saved Progress is exactly 1.
		if(PlayerPrefs.GetInt("Progress") == 1){
			GetComponent<Renderer> ().enabled = false;
		}
	}

	// Update is called once per frame
	void Update () {
		NPCUpdate ();
		BeingUpdate ();
		WhichText = TextPack.Temple_Welcome2;
		// Shop turns on while the dialogue is open, but the shop screen only acts after gui goes
		// false.
		if (gui && !Shop) {
			Shop = true;

		} 
		if (!gui && Shop) {
			Variables.HideGUI = true;
			ShopBG.transform.position = new Vector3(Variables.X, Variables.Y,-499f);
			Variables.BlockMovement = true;
			if(Input.GetKeyDown("escape")){
				_Leave();
			}		
		}
	}

	void OnGUI(){
		ShowGUI ();
		TrainBut.fontSize = (Screen.height + Screen.width) / 30;
		Text.fontSize = (Screen.height + Screen.width) / 50;
		if (!gui && Shop) {
			// Training stops at saved HP 40; from then on the greyed NoTrain label replaces the
			// button.
			if(PlayerPrefs.GetInt("HP") < 40){
				// The price index is MAXHP/2 - 3, so MAXHP 6 reads HpPrice[0] and MAXHP 8 reads
				// HpPrice[1].
				if(TextPack.HpPrice[PlayerPrefs.GetInt("MAXHP")/2 - 3] <= Variables_Container.Money){
					ChangeBut(true);
				}else{
					ChangeBut(false);
					GUI.Label(new Rect(Screen.width / 2 - Screen.width / 7f, Screen.height / 2 + Screen.height / 3f, Screen.width / 3f, Screen.height / 9.8f), TextPack.NotMoneyStr, Text);
				}
				if(GUI.Button (new Rect (Screen.width / 2 - Screen.width / 3.55f, Screen.height / 2 + Screen.height / 20f, Screen.width / 1.776f, Screen.height / 4f), TextPack.TrainStr + "   " + TextPack.PriceStr + ": " + TextPack.HpPrice[PlayerPrefs.GetInt("MAXHP")/2 - 3], TrainBut)){
					// The price is checked again on click, so a greyed button press spends
					// nothing.
					if(TextPack.HpPrice[PlayerPrefs.GetInt("MAXHP")/2 - 3] <= Variables_Container.Money){
						audio2.Play ();
						Variables_Container.Money -= TextPack.HpPrice[PlayerPrefs.GetInt("MAXHP")/2 - 3];
						PlayerPrefs.SetInt ("MAXHP", PlayerPrefs.GetInt ("MAXHP") + 2);
						PlayerPrefs.SetInt ("HP", PlayerPrefs.GetInt ("HP") + 2);
						AddHp = true;
					}
				}
				
			}else{
				TrainBut.fontSize = (Screen.height + Screen.width) / 40;
				ChangeBut(false);
				GUI.Label(new Rect(Screen.width / 2 - Screen.width / 3.55f, Screen.height / 2 + Screen.height / 20f, Screen.width / 1.776f, Screen.height / 4f), TextPack.NoTrain, TrainBut);
			}
			if(GUI.Button (new Rect (Screen.width / 2 - Screen.width / 3.55f, Screen.height / 2 + Screen.height / 2.9f, Screen.width / 14f, Screen.height / 9.8f), "", LeaveBut)){
				audio1.Play ();
				_Leave();
			}
		}
	}
	void _Leave(){
		Shop = false;
		Variables.BlockMovement = false;
		// ShopBG is moved back to (20, 20, -499) when the shop closes.
		ShopBG.transform.position = new Vector3(20f, 20f,-499f);
		Variables.HideGUI = false;
	}
	/// <summary>
	/// true applies the Normal, Hover and Down backgrounds with white text; false sets No on all
	/// three states with grey text.
	/// </summary>
	void ChangeBut(bool How){
		if (How) {
			TrainBut.normal.background = Normal;
			TrainBut.hover.background = Hover;
			TrainBut.active.background = Down;
			TrainBut.normal.textColor = Color.white;
			TrainBut.hover.textColor = Color.white;
			TrainBut.active.textColor = Color.white;
		} else {
			TrainBut.normal.background = No;
			TrainBut.hover.background = No;
			TrainBut.active.background = No;
			TrainBut.normal.textColor = Color.grey;
			TrainBut.hover.textColor = Color.grey;
			TrainBut.active.textColor = Color.grey;
		}
	}
}
