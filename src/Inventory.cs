/*
 * Runs an in-game weapon inventory: pressing E pauses play and opens a paged, four-slot list of
 * swords or bows drawn with Unity's immediate-mode GUI, and the Equip button swaps the hero's
 * weapon. Start re-equips the stored sword and bow. Update reads which weapons are unlocked from
 * digit-packed PlayerPrefs integers each time the inventory opens. ResetButtons fills the four
 * slots for the current page and mode, and OnGUI handles clicks, previews and equipping. The
 * fields Page, BowSwordState, Clicked, WhatMake and Attack are shared by all of these, so a page
 * or mode change must clear the selection and call ResetButtons before the slots are read again.
 */
using UnityEngine;

public class Inventory : MonoBehaviour {
	public Variables_Container Variables;
	public Main_Hero Hero;
	//First weapons
	public GameObject FirstSword;
	public GameObject FirstBow;
	//Another avaliable weapons
	public GameObject[] Swords;
	public GameObject[] Bows;
	public GameObject[] Additional;
	/// <summary>
	/// Eight unlock flags each for Swords, Bows and Additional. Update sets them to true from
	/// PlayerPrefs digits; only Start sets them back to false.
	/// </summary>
	private bool[] AvaliableSw;
	private bool[] AvaliableBo;
	private bool[] AvaliableAd;
	/// <summary>
	/// True while the inventory is open. OnGUI draws nothing unless it is set.
	/// </summary>
	private bool Pressed;
	/// <summary>
	/// One-hot record of the selected slot, read by the Equip button. ResetButtons clears it, so
	/// after a page or mode change nothing is selected until a slot is clicked again.
	/// </summary>
	private bool[] Clicked;
	/// <summary>
	/// The enlarged preview copy of the selected weapon. It is destroyed before any new preview is
	/// made, and again on leaving.
	/// </summary>
	private GameObject ExistingWep;
	//GUI texts and styles
	public Text_Pack_000 TextPack;
	public GUIStyle WepButUp;
	public GUIStyle WepButMid1;
	public GUIStyle WepButMid2;
	public GUIStyle WepButDown;
	public GUIStyle BowSword;
	public GUIStyle LeftArrow;
	public GUIStyle RightArrow;
	public GUIStyle EquipBut;
	public GUIStyle LeaveBut;
	public Texture2D WepButUp_Tex;
	public Texture2D WepButMid1_Tex;
	public Texture2D WepButMid2_Tex;
	public Texture2D WepButDown_Tex;
	public Texture2D SwordTex;
	public Texture2D BowTex;
	public Texture2D BowTexHover;
	public Texture2D SwordTexHover;
	public Texture2D Equip;
	public Texture2D Equip_No;
	public Texture2D Equip_Hover;
	public Texture2D Equip_Down;
	public AudioSource audio1;
	public AudioSource audio2;
	public AudioSource audio3;
	public AudioSource audio4;
	public GUIStyle Text;
	public GUIStyle Text2;
	private string[] ButtonText;
	//Inventory BG
	public GameObject InventoryBG;
	private GameObject ExisInventoryBG;
	//Bow or Sword
	private string BowSwordText;
	/// <summary>
	/// False lists swords and true lists bows. BowSwordText always names the other mode, which is
	/// the one the toggle button switches to.
	/// </summary>
	private bool BowSwordState;
	/// <summary>
	/// Prefab behind each of the four visible slots, or null when that slot is locked. Start
	/// replaces the array and ResetButtons rewrites it.
	/// </summary>
	public GameObject[] WhatMake;
	/// <summary>
	/// Power of each visible slot's prefab, or 0 when locked. A slot click copies it into
	/// WhichAttack, and a value of 0 hides the attack label.
	/// </summary>
	private int[] Attack;
	private int WhichAttack;
	//Page
	private int Page;
	private GameObject CreatedWeapon;
	private bool CanOpen;
	void 	Start 	() {
		AvaliableSw = new bool[8];
		AvaliableBo = new bool[8];
		AvaliableAd = new bool[8];
		for(int i = 0 ; i <= 7 ; i++) 
		{
			AvaliableSw[i] = false;
			AvaliableBo[i] = false;
			AvaliableAd[i] = false;
		}
		Clicked = new bool[4];
		ButtonText = new string[4];
		BowSwordText = TextPack.BowStr;
		WhatMake = new GameObject[4];
		Attack = new int[4];
		for(int i = 0 ; i <= 3 ; i++)
		{Clicked[i] = false;}
		// Scene index 2 takes the saved choice from PlayerPrefs, where a missing key reads as 0.
		// Other scenes use the static Variables_Container values that ChangeSword and ChangeBow
		// write, so a choice made earlier in the run carries over.
		if(Application.loadedLevel == 2)
		{
			// Values below 8 index Swords directly. Values of 8 and above index Additional after
			// subtracting 8, so 10 equips Additional[2]. This is the encoding ChangeSword writes.
			if(PlayerPrefs.GetInt("EquipedSword") < 8)
			{
				ChangeSword(PlayerPrefs.GetInt("EquipedSword") , false);
			}
			else
			{
				ChangeSword(PlayerPrefs.GetInt("EquipedSword") - 8, true);
			}
			// Bows use the same encoding: 3 equips Bows[3], and 9 equips Additional[1].
			if(PlayerPrefs.GetInt("EquipedBow") < 8)
			{
				ChangeBow(PlayerPrefs.GetInt("EquipedBow") , false);
			}
			else
			{
				ChangeBow(PlayerPrefs.GetInt("EquipedBow") - 8 , true);
			}
		}
		else
		{
			if(Variables_Container.EquipedSword < 8)
			{
				ChangeSword(Variables_Container.EquipedSword , false);
			}
			else
			{
				ChangeSword(Variables_Container.EquipedSword - 8, true);
			}
			if(Variables_Container.EquipedBow < 8)
			{
				ChangeBow(Variables_Container.EquipedBow , false);
			}
			else
			{
				ChangeBow(Variables_Container.EquipedBow - 8 , true);
			}
		}
	}
	void	Update	() {
		// Any other script that blocks movement also stops the inventory from opening.
		if(Variables.BlockMovement == false)
		{CanOpen = true;}
		else
		{CanOpen = false;}
		// While the inventory is open, BlockMovement is true, so CanOpen is false and control
		// falls to the else-if that closes it. The same keypress therefore cannot open and close
		// the inventory in one frame.
		if(CanOpen == true)
		{
			// A Game_Speed of 0 set by another pause also blocks opening.
			if(Input.GetKeyDown("e") && !Pressed && Variables_Container.Game_Speed != 0)
			{
				// Pausing and blocking movement here is what routes later E or Escape presses to
				// the closing branch below.
				Variables_Container.Game_Speed = 0;
				Variables.BlockMovement = true;
					audio3.Play();
					Pressed = true;
					// The background is created at z -499, which puts it in front of the scene
					// along the camera's depth axis.
					ExisInventoryBG = Instantiate(InventoryBG,new Vector3(transform.position.x , transform.position.y , -499),Quaternion.identity) as GameObject;
					// The Equip button stays greyed until a slot holding an unlocked weapon is
					// clicked.
					EquipBut.normal.background = EquipBut.hover.background = EquipBut.active.background = Equip_No;
					EquipBut.normal.textColor = EquipBut.hover.textColor = EquipBut.active.textColor = Color.grey;
					Variables.HideGUI = true;
					// Each decimal digit of the "Swords" value unlocks one sword. The digit worth
					// 10^k unlocks index k whenever it is nonzero, because value % 10^(k+1) >=
					// 10^k tests exactly that digit. For example, 1011 unlocks swords 0, 1 and 3.
					// Eight digits cover all eight entries.
					if(PlayerPrefs.GetInt("Swords") % 10 >= 1)
						{AvaliableSw[0] = true;}
					if(PlayerPrefs.GetInt("Swords") % 100 >= 10)
						{AvaliableSw[1] = true;}
					if(PlayerPrefs.GetInt("Swords") % 1000 >= 100)
						{AvaliableSw[2] = true;}
					if(PlayerPrefs.GetInt("Swords") % 10000 >= 1000)
						{AvaliableSw[3] = true;}
					if(PlayerPrefs.GetInt("Swords") % 100000 >= 10000)
						{AvaliableSw[4] = true;}
					if(PlayerPrefs.GetInt("Swords") % 1000000 >= 100000)
						{AvaliableSw[5] = true;}
					if(PlayerPrefs.GetInt("Swords") % 10000000 >= 1000000)
						{AvaliableSw[6] = true;}
					if(PlayerPrefs.GetInt("Swords") % 100000000 >= 10000000)
						{AvaliableSw[7] = true;}
					// The "Bows" key uses the same per-digit test for the eight bows.
					if(PlayerPrefs.GetInt("Bows") % 10 >= 1)
						{AvaliableBo[0] = true;}
					if(PlayerPrefs.GetInt("Bows") % 100 >= 10)
						{AvaliableBo[1] = true;}
					if(PlayerPrefs.GetInt("Bows") % 1000 >= 100)
						{AvaliableBo[2] = true;}
					if(PlayerPrefs.GetInt("Bows") % 10000 >= 1000)
						{AvaliableBo[3] = true;}
					if(PlayerPrefs.GetInt("Bows") % 100000 >= 10000)
						{AvaliableBo[4] = true;}
					if(PlayerPrefs.GetInt("Bows") % 1000000 >= 100000)
						{AvaliableBo[5] = true;}
					if(PlayerPrefs.GetInt("Bows") % 10000000 >= 1000000)
						{AvaliableBo[6] = true;}
					if(PlayerPrefs.GetInt("Bows") % 100000000 >= 10000000)
						{AvaliableBo[7] = true;}
					// The saved "AddWeap" value and the run's Variables_Container.AddWeapon are
					// added before the digits are tested. For example, 100 + 1 = 101 unlocks
					// Additional[0] and Additional[2]. Any carry in the sum shifts which digits
					// are set.
					if((PlayerPrefs.GetInt("AddWeap") + Variables_Container.AddWeapon) % 10 >= 1)
						{AvaliableAd[0] = true;}
					if((PlayerPrefs.GetInt("AddWeap") + Variables_Container.AddWeapon) % 100 >= 10)
						{AvaliableAd[1] = true;}
					if((PlayerPrefs.GetInt("AddWeap") + Variables_Container.AddWeapon) % 1000 >= 100)
						{AvaliableAd[2] = true;}
					if((PlayerPrefs.GetInt("AddWeap") + Variables_Container.AddWeapon) % 10000 >= 1000)
						{AvaliableAd[3] = true;}
					if((PlayerPrefs.GetInt("AddWeap") + Variables_Container.AddWeapon) % 100000 >= 10000)
						{AvaliableAd[4] = true;}
					if((PlayerPrefs.GetInt("AddWeap") + Variables_Container.AddWeapon) % 1000000 >= 100000)
						{AvaliableAd[5] = true;}
					if((PlayerPrefs.GetInt("AddWeap") + Variables_Container.AddWeapon) % 10000000 >= 1000000)
						{AvaliableAd[6] = true;}
					if((PlayerPrefs.GetInt("AddWeap") + Variables_Container.AddWeapon) % 100000000 >= 10000000)
						{AvaliableAd[7] = true;}
					// Fills the slots for whatever Page and mode were left from the last opening.
					ResetButtons(Page);
			}
		}
		else if(Input.GetKeyDown("e") && Pressed || Input.GetKeyDown("escape") && Pressed)
		{
			Leave();
		}
	}
	void OnGUI () {
			if(Pressed)
			{
				// The background follows this object every GUI pass. The Vector2 converts to a
				// Vector3 with z of 0, so from then on the background sits at z 0 rather than
				// -499.
				ExisInventoryBG.transform.position = new Vector2(transform.position.x , transform.position.y);
					// Font sizes scale with the sum of screen width and height using integer
					// division. At 1920x1080 the sum is 3000, giving 31 for slots, 37 for the
					// toggle, 75 for Equip, and 50 and 100 for the two attack labels.
					WepButUp.fontSize = (Screen.height+Screen.width)/94;
					WepButMid1.fontSize = (Screen.height+Screen.width)/94;
					WepButMid2.fontSize = (Screen.height+Screen.width)/94;
					WepButDown.fontSize = (Screen.height+Screen.width)/94;
					BowSword.fontSize = (Screen.height+Screen.width)/80;
					EquipBut.fontSize = (Screen.height+Screen.width)/40;
					Text.fontSize = (Screen.height+Screen.width)/60;
					Text2.fontSize = (Screen.height+Screen.width)/30;
					// Every rectangle is placed relative to the screen centre. At 1920x1080 this
					// slot starts at x 960 − 492.3 = 467.7 and y 540 − 444.4 = 95.6, and is 523.2
					// by 110.2 pixels.
					if(GUI.Button(new Rect((Screen.width/2) - (Screen.width/3.9f) , (Screen.height/2) - (Screen.height/2.43f) , Screen.width/3.67f , Screen.height/9.8f) , ButtonText[0] , WepButUp))
					{
						audio1.Play();
						// ResetButtons gives each unlocked slot its own texture, and these checks
						// leave that texture alone. Only a locked slot takes its hover image when
						// selected, and is blanked when another slot is chosen.
						if(WepButUp.normal.background != WepButUp_Tex)
							{WepButUp.normal.background = WepButUp.hover.background;}
						if(WepButMid1.normal.background != WepButMid1_Tex)
							{WepButMid1.normal.background = null;}
						if(WepButMid2.normal.background != WepButMid2_Tex)
							{WepButMid2.normal.background = null;}
						if(WepButDown.normal.background != WepButDown_Tex)
							{WepButDown.normal.background = null;}
						// Only one slot is selected at a time, which the Equip button relies on.
						Clicked[0] = true;
						Clicked[1] = Clicked[2] = Clicked[3] = false;
						// Removing the old preview first keeps at most one preview in the scene.
						if(ExistingWep != null)
						{
							Destroy(ExistingWep.gameObject);
						}
						if(WhatMake[0] != null)
						{
							EquipBut.normal.background = Equip;
							EquipBut.hover.background = Equip_Hover;
							EquipBut.active.background = Equip_Down;
							EquipBut.normal.textColor = EquipBut.hover.textColor = EquipBut.active.textColor = Color.white;
							// The preview sits 2.55 units right of and 2 units above this object,
							// at the InventoryBG prefab's z, and is scaled three times.
							ExistingWep = Instantiate(WhatMake[0],new Vector3(transform.position.x + 2.55f , transform.position.y + 2 , InventoryBG.transform.position.z),Quaternion.identity) as GameObject;
							ExistingWep.transform.localScale = new Vector2(3 , 3);
							// The preview is display only, so the Sword script and collider are
							// switched off. A bow preview loses its Bow script and is turned
							// instead.
							if(BowSwordState == false)
							{
								ExistingWep.GetComponent<Sword>().enabled = false;
								ExistingWep.GetComponent<Collider2D>().enabled = false;
							}
							else
							{
							ExistingWep.GetComponent<Bow>().enabled = false;
							// These components are proportional to a −90 degree turn about z.
							ExistingWep.transform.rotation = new Quaternion(0,0,-1,1);
							}
							// Sorting order 2 draws the preview above renderers with a lower
							// order, such as the background if it uses a lower value.
							ExistingWep.GetComponent<Renderer>().sortingOrder = 2;
						}
						else
						{
							// A locked slot has a null WhatMake, so Equip is greyed and no preview
							// appears.
							EquipBut.normal.background = EquipBut.hover.background = EquipBut.active.background = Equip_No;
							EquipBut.normal.textColor = EquipBut.hover.textColor = EquipBut.active.textColor = Color.grey;
						}
						// A locked slot gives 0 here, which hides the attack label.
						WhichAttack = Attack[0];
					}
					// Repeats the first slot's steps for the second slot, using WepButMid1 and
					// index 1.
					if(GUI.Button(new Rect((Screen.width/2) - (Screen.width/3.9f) , (Screen.height/2) - (Screen.height/3.4f) , Screen.width/3.67f , Screen.height/10.5f) , ButtonText[1] , WepButMid1))
					{
						audio1.Play();
						if(WepButUp.normal.background != WepButUp_Tex)
							{WepButUp.normal.background = null;}
						if(WepButMid1.normal.background != WepButMid1_Tex)
							{WepButMid1.normal.background = WepButMid1.hover.background;}
						if(WepButMid2.normal.background != WepButMid2_Tex)
							{WepButMid2.normal.background = null;}
						if(WepButDown.normal.background != WepButDown_Tex)
							{WepButDown.normal.background = null;}
						Clicked[0] = Clicked[2] = Clicked[3] = false;
						Clicked[1] = true;
						if(ExistingWep != null)
						{
							Destroy(ExistingWep.gameObject);
						}
						if(WhatMake[1] != null)
						{
							EquipBut.normal.background = Equip;
							EquipBut.hover.background = Equip_Hover;
							EquipBut.active.background = Equip_Down;
							EquipBut.normal.textColor = EquipBut.hover.textColor = EquipBut.active.textColor = Color.white;
							ExistingWep = Instantiate(WhatMake[1],new Vector3(transform.position.x + 2.55f , transform.position.y + 2 , InventoryBG.transform.position.z),Quaternion.identity) as GameObject;
							ExistingWep.transform.localScale = new Vector2(3 , 3);
							if(BowSwordState == false)
							{
								ExistingWep.GetComponent<Sword>().enabled = false;
								ExistingWep.GetComponent<Collider2D>().enabled = false;
							}
							else
							{
							ExistingWep.GetComponent<Bow>().enabled = false;
							ExistingWep.transform.rotation = new Quaternion(0,0,-1,1);
							}
							ExistingWep.GetComponent<Renderer>().sortingOrder = 2;
						}
						else
						{
							EquipBut.normal.background = EquipBut.hover.background = EquipBut.active.background = Equip_No;
							EquipBut.normal.textColor = EquipBut.hover.textColor = EquipBut.active.textColor = Color.grey;
						}
						WhichAttack = Attack[1];
					}
					// Repeats the same steps for the third slot, using WepButMid2 and index 2.
					if(GUI.Button(new Rect((Screen.width/2) - (Screen.width/3.9f) , (Screen.height/2) - (Screen.height/5.4f) , Screen.width/3.67f , Screen.height/10.5f) , ButtonText[2] , WepButMid2))
					{
						audio1.Play();
						if(WepButUp.normal.background != WepButUp_Tex)
							{WepButUp.normal.background = null;}
						if(WepButMid1.normal.background != WepButMid1_Tex)
							{WepButMid1.normal.background = null;}
						if(WepButMid2.normal.background != WepButMid2_Tex)
							{WepButMid2.normal.background = WepButMid2.hover.background;}
						if(WepButDown.normal.background != WepButDown_Tex)
							{WepButDown.normal.background = null;}
						Clicked[0] = Clicked[1] = Clicked[3] = false;
						Clicked[2] = true;
						if(ExistingWep != null)
						{
							Destroy(ExistingWep.gameObject);
						}
						if(WhatMake[2] != null)
						{
							EquipBut.normal.background = Equip;
							EquipBut.hover.background = Equip_Hover;
							EquipBut.active.background = Equip_Down;
							EquipBut.normal.textColor = EquipBut.hover.textColor = EquipBut.active.textColor = Color.white;
							ExistingWep = Instantiate(WhatMake[2],new Vector3(transform.position.x + 2.55f , transform.position.y + 2 , InventoryBG.transform.position.z),Quaternion.identity) as GameObject;
							ExistingWep.transform.localScale = new Vector2(3 , 3);
							if(BowSwordState == false)
							{
								ExistingWep.GetComponent<Sword>().enabled = false;
								ExistingWep.GetComponent<Collider2D>().enabled = false;
							}
							else
							{
							ExistingWep.GetComponent<Bow>().enabled = false;
							ExistingWep.transform.rotation = new Quaternion(0,0,-1,1);
							}
							ExistingWep.GetComponent<Renderer>().sortingOrder = 2;
						}
						else
						{
							EquipBut.normal.background = EquipBut.hover.background = EquipBut.active.background = Equip_No;
							EquipBut.normal.textColor = EquipBut.hover.textColor = EquipBut.active.textColor = Color.grey;
						}
						WhichAttack = Attack[2];
					}
					// Repeats the same steps for the fourth slot, using WepButDown and index 3.
					if(GUI.Button(new Rect((Screen.width/2) - (Screen.width/3.9f) , (Screen.height/2) - (Screen.height/13.5f) , Screen.width/3.67f , Screen.height/9.8f) , ButtonText[3] , WepButDown))
					{
						audio1.Play();
						if(WepButUp.normal.background != WepButUp_Tex)
							{WepButUp.normal.background = null;}
						if(WepButMid1.normal.background != WepButMid1_Tex)
							{WepButMid1.normal.background = null;}
						if(WepButMid2.normal.background != WepButMid2_Tex)
							{WepButMid2.normal.background = null;}
						if(WepButDown.normal.background != WepButDown_Tex)
							{WepButDown.normal.background = WepButDown.hover.background;}
						Clicked[0] = Clicked[1] = Clicked[2] = false;
						Clicked[3] = true;
						if(ExistingWep != null)
						{
							Destroy(ExistingWep.gameObject);
						}
						if(WhatMake[3] != null)
						{
							EquipBut.normal.background = Equip;
							EquipBut.hover.background = Equip_Hover;
							EquipBut.active.background = Equip_Down;
							EquipBut.normal.textColor = EquipBut.hover.textColor = EquipBut.active.textColor = Color.white;
							ExistingWep = Instantiate(WhatMake[3],new Vector3(transform.position.x + 2.55f , transform.position.y + 2 , InventoryBG.transform.position.z),Quaternion.identity) as GameObject;
							ExistingWep.transform.localScale = new Vector2(3 , 3);
							if(BowSwordState == false)
							{
								ExistingWep.GetComponent<Sword>().enabled = false;
								ExistingWep.GetComponent<Collider2D>().enabled = false;
							}
							else
							{
								EquipBut.normal.background = Equip;
								EquipBut.hover.background = Equip_Hover;
								EquipBut.active.background = Equip_Down;
								EquipBut.normal.textColor = EquipBut.hover.textColor = EquipBut.active.textColor = Color.white;
								ExistingWep.GetComponent<Bow>().enabled = false;
								ExistingWep.transform.rotation = new Quaternion(0,0,-1,1);
							}
							ExistingWep.GetComponent<Renderer>().sortingOrder = 2;
						}
						else
						{
							EquipBut.normal.background = EquipBut.hover.background = EquipBut.active.background = Equip_No;
							EquipBut.normal.textColor = EquipBut.hover.textColor = EquipBut.active.textColor = Color.grey;
						}
						WhichAttack = Attack[3];
					}
					// Switching between swords and bows drops the preview, the greyed Equip state,
					// the attack label and the highlights, then refills the slots for the new mode
					// on the same page.
					if(GUI.Button(new Rect((Screen.width/2) - (Screen.width/3.9f) , (Screen.height/2) + (Screen.height/13.5f) , Screen.width/9f , Screen.height/18f) , BowSwordText , BowSword))
					{
						audio1.Play();
						if(BowSwordState == false)
						{
							if(ExistingWep != null)
							{
								Destroy(ExistingWep.gameObject);
							}
							EquipBut.normal.background = EquipBut.hover.background = EquipBut.active.background = Equip_No;
							EquipBut.normal.textColor = EquipBut.hover.textColor = EquipBut.active.textColor = Color.grey;
							WhichAttack = 0;
							BowSword.normal.background = BowTex;
							BowSword.hover.background = BowTexHover;
							BowSwordText = TextPack.SwordStr;
							BowSwordState = true;
							// Clear blanks all four slot backgrounds, and ResetButtons then
							// restores them only for unlocked slots, so the order of these two
							// calls matters.
							Clear();
						}
						else
						{
							if(ExistingWep != null)
							{
								Destroy(ExistingWep.gameObject);
							}
							EquipBut.normal.background = EquipBut.hover.background = EquipBut.active.background = Equip_No;
							EquipBut.normal.textColor = EquipBut.hover.textColor = EquipBut.active.textColor = Color.grey;
							WhichAttack = 0;
							BowSword.normal.background = SwordTex;
							BowSword.hover.background = SwordTexHover;
							BowSwordText = TextPack.BowStr;
							BowSwordState = false;
							Clear();
						}
						ResetButtons(Page);
					}
					// Page cannot go below 0. A press on page 0 only plays the click sound.
					if(GUI.Button(new Rect((Screen.width/2) - (Screen.width/9f) , (Screen.height/2) + (Screen.height/13.5f) , Screen.width/18f , Screen.height/18f) , "" , LeftArrow))
					{
						audio1.Play();
						if(Page > 0)
						{
							if(ExistingWep != null)
							{
								Destroy(ExistingWep.gameObject);
							}
							EquipBut.normal.background = EquipBut.hover.background = EquipBut.active.background = Equip_No;
							EquipBut.normal.textColor = EquipBut.hover.textColor = EquipBut.active.textColor = Color.grey;
							WhichAttack = 0;
							Page--;
							Clear();
							ResetButtons(Page);
						}
					}
					// Page stops at 2, the Additional page.
					if(GUI.Button(new Rect((Screen.width/2) - (Screen.width/26f) , (Screen.height/2) + (Screen.height/13.5f) , Screen.width/18f , Screen.height/18f) , "" , RightArrow))
					{
						audio1.Play();
						if(Page < 2)
						{
							if(ExistingWep != null)
							{
								Destroy(ExistingWep.gameObject);
							}
							EquipBut.normal.background = EquipBut.hover.background = EquipBut.active.background = Equip_No;
							EquipBut.normal.textColor = EquipBut.hover.textColor = EquipBut.active.textColor = Color.grey;
							WhichAttack = 0;
							Page++;
							Clear();
							ResetButtons(Page);
						}
					}
					// Does the same as pressing E or Escape while the inventory is open.
					if(GUI.Button(new Rect((Screen.width/2) - (Screen.width/3.55f) , (Screen.height/2) + (Screen.height/2.9f) , Screen.width/14f , Screen.height/9.8f) , "" , LeaveBut))
					{
						Leave();
					}
					// Slot s maps to index s on page 0 and s + 4 on page 1. On page 2 it maps to
					// Additional[2s] for swords or Additional[2s + 1] for bows. Each branch
					// rechecks the unlock flag, so pressing the greyed button on a locked slot, or
					// with nothing selected, does nothing.
					if(GUI.Button(new Rect((Screen.width/2) - (Screen.width/3.9f) , (Screen.height/2) + (Screen.height/5f) , Screen.width/3.67f , Screen.height/9.8f) , TextPack.EquipStr , EquipBut))
					{
						if(Clicked[0] == true)
						{
							if(BowSwordState == false)
							{
								// For example, with the second slot selected on page 1 in sword
								// mode, ChangeSword(5, false) runs only if AvaliableSw[5] is set.
								if(Page == 0 && AvaliableSw[0])
									{audio2.Play(); ChangeSword(0 , false);}
								if(Page == 1 && AvaliableSw[4])
									{audio2.Play(); ChangeSword(4 , false);}
								// Sword mode uses even Additional indices, matching what
								// ResetButtons shows on page 2.
								if(Page == 2 && AvaliableAd[0])
									{audio2.Play(); ChangeSword(0 , true);}
							}
							else
							{
								// Bow mode uses the same page offsets with Bows, and odd
								// Additional indices on page 2.
								if(Page == 0 && AvaliableBo[0])
									{audio2.Play(); ChangeBow(0 , false);}
								if(Page == 1 && AvaliableBo[4])
									{audio2.Play(); ChangeBow(4 , false);}
								if(Page == 2 && AvaliableAd[1])
									{audio2.Play(); ChangeBow(1 , true);}
							}
						}
						if(Clicked[1] == true)
						{
							if(BowSwordState == false)
							{
								if(Page == 0 && AvaliableSw[1])
									{audio2.Play(); ChangeSword(1 , false);}
								if(Page == 1 && AvaliableSw[5])
									{audio2.Play(); ChangeSword(5 , false);}
								if(Page == 2 && AvaliableAd[2])
									{audio2.Play(); ChangeSword(2 , true);}
							}
							else
							{
								if(Page == 0 && AvaliableBo[1])
									{audio2.Play(); ChangeBow(1 , false);}
								if(Page == 1 && AvaliableBo[5])
									{audio2.Play(); ChangeBow(5 , false);}
								if(Page == 2 && AvaliableAd[3])
									{audio2.Play(); ChangeBow(3 , true);}
							}
						}
						if(Clicked[2] == true)
						{
							if(BowSwordState == false)
							{
								if(Page == 0 && AvaliableSw[2])
									{audio2.Play(); ChangeSword(2 , false);}
								if(Page == 1 && AvaliableSw[6])
									{audio2.Play(); ChangeSword(6 , false);}
								if(Page == 2 && AvaliableAd[4])
									{audio2.Play(); ChangeSword(4 , true);}
							}
							else
							{
								if(Page == 0 && AvaliableBo[2])
									{audio2.Play(); ChangeBow(2 , false);}
								if(Page == 1 && AvaliableBo[6])
									{audio2.Play(); ChangeBow(6 , false);}
								if(Page == 2 && AvaliableAd[5])
									{audio2.Play(); ChangeBow(5 , true);}
							}
						}
						if(Clicked[3] == true)
						{
							if(BowSwordState == false)
							{
								if(Page == 0 && AvaliableSw[3])
									{audio2.Play(); ChangeSword(3 , false);}
								if(Page == 1 && AvaliableSw[7])
									{audio2.Play(); ChangeSword(7 , false);}
								if(Page == 2 && AvaliableAd[6])
									{audio2.Play(); ChangeSword(6 , true);}
							}
							else
							{
								if(Page == 0 && AvaliableBo[3])
									{audio2.Play(); ChangeBow(3 , false);}
								if(Page == 1 && AvaliableBo[7])
									{audio2.Play(); ChangeBow(7 , false);}
								if(Page == 2 && AvaliableAd[7])
									{audio2.Play(); ChangeBow(7 , true);}
							}
						}
					}
					// Only shown after a slot holding an unlocked weapon with positive Power has
					// been clicked.
					if(WhichAttack > 0)
					{
						GUI.Label(new Rect((Screen.width/2) + (Screen.width/17f) , (Screen.height/2) + (Screen.height/15f) , Screen.width/5f , Screen.height/9.8f) , TextPack.AttackStr + ": " , Text);
						GUI.Label(new Rect((Screen.width/2) + (Screen.width/17f) , (Screen.height/2) + (Screen.height/6f) , Screen.width/5f , Screen.height/9.8f) , string.Empty + WhichAttack , Text2);
					}
			}
	}
	/// <summary>
	/// Blanks the normal background of all four slots. ResetButtons sets textures back for unlocked
	/// slots only.
	/// </summary>
	void 	Clear 	() {
		WepButUp.normal.background = WepButMid1.normal.background = WepButMid2.normal.background = WepButDown.normal.background = null;
	}
	/// <summary>
	/// Undoes what opening did: restores Game_Speed to 1, unblocks movement, shows the GUI again,
	/// and destroys the background and preview. Page, mode and unlock flags are kept for the next
	/// opening.
	/// </summary>
	void  	Leave 	() {//<<<Leave
		Variables_Container.Game_Speed = 1;
		audio4.Play();
		Pressed = false;
		Destroy(ExisInventoryBG.gameObject);
		Variables.BlockMovement = false;
		Variables.HideGUI = false;
		WhichAttack = 0;
		if(ExistingWep != null)
		{
			Destroy(ExistingWep.gameObject);
		}
	}
	/// <summary>
	/// Swaps the hero's sword for Swords[Which], or Additional[Which] when Add is set. The choice
	/// is stored in Variables_Container.EquipedSword with 8 added for Additional, which is the form
	/// Start decodes.
	/// </summary>
	void	ChangeSword	 	(int Which , bool Add) {
		// The hero must already hold a sword, because its object is destroyed before the
		// replacement is made.
		Destroy(Hero.sword.gameObject);
		if(Add == false)
		{
			CreatedWeapon = Instantiate(Swords[Which] , Hero.transform.position , Quaternion.identity) as GameObject;
			Variables_Container.EquipedSword = Which;
		}
		else
		{
			CreatedWeapon = Instantiate(Additional[Which] , Hero.transform.position , Quaternion.identity) as GameObject;
			Variables_Container.EquipedSword = Which + 8;
		}
		// The new sword is wired to the hero's animation component and to the shared Variables
		// container.
		Hero.sword = CreatedWeapon.GetComponent<Sword>();
		Hero.sword.anim = Hero.GetComponent<Being_animation>();
		Hero.sword.Variables = Variables;
	}
	/// <summary>
	/// Swaps the hero's bow for Bows[Which], or Additional[Which] when Add is set. The choice is
	/// stored with 8 added for Additional, as in ChangeSword.
	/// </summary>
	void	ChangeBow		(int Which , bool Add) {
		if(Add == false)
		{
			CreatedWeapon = Instantiate(Bows[Which] , Hero.transform.position , Quaternion.identity) as GameObject;
			Variables_Container.EquipedBow = Which;
		}
		else
		{
			CreatedWeapon = Instantiate(Additional[Which] , Hero.transform.position , Quaternion.identity) as GameObject;
			Variables_Container.EquipedBow = Which + 8;
		}
		// The new bow takes the old bow's arrows, so this must run before the old bow is destroyed
		// below.
		CreatedWeapon.GetComponent<Bow>().arrow = Hero.bow.arrow;
		// Each arrow gets the new bow's Power. The loop indexes 0 to 3, so the arrow collection
		// needs at least four entries.
		for(int i = 0 ; i <= 3 ; i++)
		{
			CreatedWeapon.GetComponent<Bow>().arrow[i].Power = CreatedWeapon.GetComponent<Bow>().Power;
		}
		// The old bow is removed only after its arrows have been handed over.
		Destroy(Hero.bow.gameObject);
		Hero.bow = CreatedWeapon.GetComponent<Bow>();
		Hero.bow.anim = Hero.GetComponent<Being_animation>();
	}
	/// <summary>
	/// Rebuilds the four visible slots for the given page and the current mode. It clears the
	/// selection, prefabs and powers, then fills each slot from an unlocked weapon or labels it as
	/// locked. It does not blank the backgrounds of locked slots, which is why the page and mode
	/// buttons call Clear first.
	/// </summary>
	void 	ResetButtons	(int page) {
		for(int i = 0 ; i <= 3 ; i++)
		{
			Clicked[i] = false;
			WhatMake[i] = null;
			Attack[i] = 0;
		}
		//<<<Swords
			if(BowSwordState == false)
			{
				if(page == 0)
				{
					if(AvaliableSw[0])
					{
						// Power is read from the prefab's component, not from an instance.
						Attack[0] = Swords[0].GetComponent<Sword>().Power;
						WhatMake[0] = Swords[0];
						// Restoring the slot's own texture is what marks it as unlocked for the
						// highlight checks in OnGUI.
						WepButUp.normal.background = WepButUp_Tex;
						ButtonText[0] = TextPack.SwordNames[0];
					}
					else
					{
						// Locked slots are numbered by position across all pages, from 1 to 12.
						ButtonText[0] = "1. " + TextPack.LockedStr;
					}
					if(AvaliableSw[1])
					{
						Attack[1] = Swords[1].GetComponent<Sword>().Power;
						WhatMake[1] = Swords[1];
						ButtonText[1] = TextPack.SwordNames[1];
						WepButMid1.normal.background = WepButMid1_Tex;
					}
					else
					{
						ButtonText[1] = "2. " + TextPack.LockedStr;
					}
					if(AvaliableSw[2])
					{
						Attack[2] = Swords[2].GetComponent<Sword>().Power;
						WhatMake[2] = Swords[2];
						ButtonText[2] = TextPack.SwordNames[2];
						WepButMid2.normal.background = WepButMid2_Tex;
					}
					else
					{
						ButtonText[2] = "3. " + TextPack.LockedStr;
					}
					if(AvaliableSw[3])
					{
						Attack[3] = Swords[3].GetComponent<Sword>().Power;
						WhatMake[3] = Swords[3];
						ButtonText[3] = TextPack.SwordNames[3];
						WepButDown.normal.background = WepButDown_Tex;
					}
					else
					{
						ButtonText[3] = "4. " + TextPack.LockedStr;
					}
				}
				else if(page == 1)
				{
					// Page 1 shows sword indices 4 to 7 in the four slots.
					if(AvaliableSw[4])
					{
						Attack[0] = Swords[4].GetComponent<Sword>().Power;
						WhatMake[0] = Swords[4];
						ButtonText[0] = TextPack.SwordNames[4];
						WepButUp.normal.background = WepButUp_Tex;
					}
					else
					{
						ButtonText[0] = "5. " + TextPack.LockedStr;
					}
					if(AvaliableSw[5])
					{
						Attack[1] = Swords[5].GetComponent<Sword>().Power;
						WhatMake[1] = Swords[5];
						ButtonText[1] = TextPack.SwordNames[5];
						WepButMid1.normal.background = WepButMid1_Tex;
					}
					else
					{
						ButtonText[1] = "6. " + TextPack.LockedStr;
					}
					if(AvaliableSw[6])
					{
						Attack[2] = Swords[6].GetComponent<Sword>().Power;
						WhatMake[2] = Swords[6];
						ButtonText[2] = TextPack.SwordNames[6];
						WepButMid2.normal.background = WepButMid2_Tex;
					}
					else
					{
						ButtonText[2] = "7. " + TextPack.LockedStr;
					}
					if(AvaliableSw[7])
					{
						Attack[3] = Swords[7].GetComponent<Sword>().Power;
						WhatMake[3] = Swords[7];
						ButtonText[3] = TextPack.SwordNames[7];
						WepButDown.normal.background = WepButDown_Tex;
					}
					else
					{
						ButtonText[3] = "8. " + TextPack.LockedStr;
					}
				}
				else if(page == 2)
				{
					// Page 2 in sword mode shows Additional[0], [2], [4] and [6]. These prefabs
					// are read through their Sword component.
					if(AvaliableAd[0])
					{
						Attack[0] = Additional[0].GetComponent<Sword>().Power;
						WhatMake[0] = Additional[0];
						ButtonText[0] = TextPack.AddNames[0];
						WepButUp.normal.background = WepButUp_Tex;
					}
					else
					{
						ButtonText[0] = "9. " + TextPack.LockedStr;
					}
					if(AvaliableAd[2])
					{
						Attack[1] = Additional[2].GetComponent<Sword>().Power;
						WhatMake[1] = Additional[2];
						ButtonText[1] = TextPack.AddNames[2];
						WepButMid1.normal.background = WepButMid1_Tex;
					}
					else
					{
						ButtonText[1] = "10. " + TextPack.LockedStr;
					}
					if(AvaliableAd[4])
					{
						Attack[2] = Additional[4].GetComponent<Sword>().Power;
						WhatMake[2] = Additional[4];
						ButtonText[2] = TextPack.AddNames[4];
						WepButMid2.normal.background = WepButMid2_Tex;
					}
					else
					{
						ButtonText[2] = "11. " + TextPack.LockedStr;
					}
					if(AvaliableAd[6])
					{
						Attack[3] = Additional[6].GetComponent<Sword>().Power;
						WhatMake[3] = Additional[6];
						ButtonText[3] = TextPack.AddNames[6];
						WepButDown.normal.background = WepButDown_Tex;
					}
					else
					{
						ButtonText[3] = "12. " + TextPack.LockedStr;
					}
				}
			}
		//<<<Bows
			else
			{
				// Bow mode mirrors the sword layout, reading Power from the Bow component.
				if(page == 0)
				{
					if(AvaliableBo[0])
					{
						Attack[0] = Bows[0].GetComponent<Bow>().Power;
						WhatMake[0] = Bows[0];
						ButtonText[0] = TextPack.BowNames[0];
						WepButUp.normal.background = WepButUp_Tex;
					}
					else
					{
						ButtonText[0] = "1. " + TextPack.LockedStr;
					}
					if(AvaliableBo[1])
					{
						Attack[1] = Bows[1].GetComponent<Bow>().Power;
						WhatMake[1] = Bows[1];
						ButtonText[1] = TextPack.BowNames[1];
						WepButMid1.normal.background = WepButMid1_Tex;
					}
					else
					{
						ButtonText[1] = "2. " + TextPack.LockedStr;
					}
					if(AvaliableBo[2])
					{
						Attack[2] = Bows[2].GetComponent<Bow>().Power;
						WhatMake[2] = Bows[2];
						ButtonText[2] = TextPack.BowNames[2];
						WepButMid2.normal.background = WepButMid2_Tex;
					}
					else
					{
						ButtonText[2] = "3. " + TextPack.LockedStr;
					}
					if(AvaliableBo[3])
					{
						Attack[3] = Bows[3].GetComponent<Bow>().Power;
						WhatMake[3] = Bows[3];
						ButtonText[3] = TextPack.BowNames[3];
						WepButDown.normal.background = WepButDown_Tex;
					}
					else
					{
						ButtonText[3] = "4. " + TextPack.LockedStr;
					}
				}
				else if(page == 1)
				{
					// Page 1 shows bow indices 4 to 7.
					if(AvaliableBo[4])
					{
						Attack[0] = Bows[4].GetComponent<Bow>().Power;
						WhatMake[0] = Bows[4];
						ButtonText[0] = TextPack.BowNames[4];
						WepButUp.normal.background = WepButUp_Tex;
					}
					else
					{
						ButtonText[0] = "5. " + TextPack.LockedStr;
					}
					if(AvaliableBo[5])
					{
						Attack[1] = Bows[5].GetComponent<Bow>().Power;
						WhatMake[1] = Bows[5];
						ButtonText[1] = TextPack.BowNames[5];
						WepButMid1.normal.background = WepButMid1_Tex;
					}
					else
					{
						ButtonText[1] = "6. " + TextPack.LockedStr;
					}
					if(AvaliableBo[6])
					{
						Attack[2] = Bows[6].GetComponent<Bow>().Power;
						WhatMake[2] = Bows[6];
						ButtonText[2] = TextPack.BowNames[6];
						WepButMid2.normal.background = WepButMid2_Tex;
					}
					else
					{
						ButtonText[2] = "7. " + TextPack.LockedStr;
					}
					if(AvaliableBo[7])
					{
						Attack[3] = Bows[7].GetComponent<Bow>().Power;
						WhatMake[3] = Bows[7];
						ButtonText[3] = TextPack.BowNames[7];
						WepButDown.normal.background = WepButDown_Tex;
					}
					else
					{
						ButtonText[3] = "8. " + TextPack.LockedStr;
					}
				}
				else if(page == 2)
				{
					// Page 2 in bow mode shows the odd Additional entries 1, 3, 5 and 7, the same
					// ones the Equip button picks with ChangeBow.
					if(AvaliableAd[1])
					{
						Attack[0] = Additional[1].GetComponent<Bow>().Power;
						WhatMake[0] = Additional[1];
						ButtonText[0] = TextPack.AddNames[1];
						WepButUp.normal.background = WepButUp_Tex;
					}
					else
					{
						ButtonText[0] = "9. " + TextPack.LockedStr;
					}
					if(AvaliableAd[3])
					{
						Attack[1] = Additional[3].GetComponent<Bow>().Power;
						WhatMake[1] = Additional[3];
						ButtonText[1] = TextPack.AddNames[3];
						WepButMid1.normal.background = WepButMid1_Tex;
					}
					else
					{
						ButtonText[1] = "10. " + TextPack.LockedStr;
					}
					if(AvaliableAd[5])
					{
						Attack[2] = Additional[5].GetComponent<Bow>().Power;
						WhatMake[2] = Additional[5];
						ButtonText[2] = TextPack.AddNames[5];
						WepButMid2.normal.background = WepButMid2_Tex;
					}
					else
					{
						ButtonText[2] = "11. " + TextPack.LockedStr;
					}
					// The last bow slot on page 2 maps to Additional[7], the highest unlock digit
					// read in Update.
					if(AvaliableAd[7])
					{
						Attack[3] = Additional[7].GetComponent<Bow>().Power;
						WhatMake[3] = Additional[7];
						ButtonText[3] = TextPack.AddNames[7];
						WepButDown.normal.background = WepButDown_Tex;
					}
					else
					{
						ButtonText[3] = "12. " + TextPack.LockedStr;
					}
				}
			}
	}
}
