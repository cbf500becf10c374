/*
 * Runs a two-page weapon shop for this NPC. Update opens a session on a frame where the inherited
 * gui flag is set and Shop is not; on later frames where gui is clear and Shop is set, it hides
 * the shared GUI, places ShopBG at Variables.X and Variables.Y and blocks movement until escape or
 * the Leave button calls _Leave. OnGUI draws four slot buttons, a sword/bow toggle, page arrows,
 * Buy and Leave, and sizes them all from the screen dimensions. ResetButtons loads the four slots
 * for the current page and kind: names, prices, preview prefabs and attack power. Ownership is
 * kept in the PlayerPrefs ints "Swords" and "Bows" as one decimal digit per item: page 0 slots 0–3
 * use the ones to thousands digits, page 1 slots use the ten-thousands to ten-millions digits, 0
 * means not owned, and buying adds that digit's power of ten.
 */
using UnityEngine;

/// <summary>
/// Uses the inherited members gui, WhichText, NPCUpdate, BeingUpdate and ShowGUI from NPC.
/// </summary>
public class NPC_001 : NPC {
/// <summary>
/// Sizes every per-slot array to four, the number of weapon buttons on a page. ResetButtons fills
/// them later. The shop branch of OnGUI only runs after Update has set Shop, and Update sets Shop
/// right after calling ResetButtons.
/// </summary>
void Start () {
        // When the saved Progress value is exactly 1, only the renderer is switched off. The
        // component itself, and so Update and OnGUI, keep running.
        if (PlayerPrefs.GetInt ("Progress") == 1) GetComponent<Renderer>().enabled = false;
        ButtonText = new string[4];
        Price = new int[4];
        Clicked = new bool[4];
        WhatMake = new GameObject[4];
        Attack = new int[4];
        for (int i = 0; i <=3; i++) {
            Clicked[i] = false;
        }
        // Sword mode pairs the SwordTex toggle textures with the BowStr caption. Update and the
        // toggle use the same pairing whenever BowSwordState is false.
        BowSwordText = TextPack.BowStr;
}

/// <summary>
/// True while a shop session is open. Update sets it once on entry and only _Leave clears it, which
/// keeps the entry block in Update from running again every frame.
/// </summary>
bool Shop;

public GameObject ShopBG;

/// <summary>
/// Styles for the four slot buttons, the toggle, the arrows, Buy, Leave and three label sizes.
/// OnGUI rewrites their font sizes, and the slot and Buy styles' backgrounds, at runtime, so these
/// styles act as shared mutable state.
/// </summary>
public GUIStyle WepButUp,
                WepButMid1,
                WepButMid2,
                WepButDown,
                BowSword,
        LeftArrow,
                RightArrow,
        BuyBut,
                LeaveBut,
        Text,
        Text2,
                Text3;  


/// <summary>
/// Each *_Tex texture marks its slot as owned: code compares a slot style's normal background
/// against that slot's *_Tex before changing its highlight. Buy, Buy_Hover and Buy_Down dress the
/// Buy button when a purchase is possible, and Buy_No when it is not.
/// </summary>
public Texture2D WepButUp_Tex,
                 WepButMid1_Tex,
                 WepButMid2_Tex,
                 WepButDown_Tex,
                     SwordTex,
                     BowTex,
                     BowTexHover,
                         SwordTexHover,

Buy,
                 Buy_No,
                 Buy_Hover,
                 Buy_Down;               


/// <summary>
/// Sword prefabs indexed by item number. ResetButtons reads indices 0–7, so this array needs at
/// least eight entries, each with a Sword component.
/// </summary>
public GameObject[] Sword_Tex;
/// <summary>
/// Bow prefabs with the same layout as Sword_Tex: at least eight entries, each carrying a Bow
/// component.
/// </summary>
public GameObject[] Bow_Tex;

/// <summary>
/// The four prefabs for the visible page, copied from Sword_Tex or Bow_Tex by ResetButtons. The
/// slot buttons instantiate their previews from here.
/// </summary>
public GameObject[] WhatMake;

string BowSwordText;

/// <summary>
/// Per-slot name, price, selection flag and attack power for the visible page. Index i always
/// refers to the same slot button, and after any button press at most one Clicked entry is true.
/// </summary>
string[] ButtonText;
int[] Price;
bool[] Clicked;
int[] Attack;

/// <summary>
/// Attack power of the selected preview. OnGUI shows it only when it is above 0, and every action
/// that destroys the preview without making a new one sets it back to 0.
/// </summary>
int WhichAttack;
/// <summary>
/// Current page, 0 or 1. The arrow buttons keep it in that range and _Leave does not reset it, so
/// reopening the shop returns to the last page.
/// </summary>
int Page;

/// <summary>
/// BowSwordState true means bows are listed. CanBuy and MoneyReas are recomputed at the start of
/// each OnGUI pass from the selected slot.
/// </summary>
bool BowSwordState,
     CanBuy,
     MoneyReas;

/// <summary>
/// The preview copy spawned for the selected slot. It is destroyed before a new one is made and
/// whenever the page, kind or session changes, so only one copy is tracked.
/// </summary>
GameObject ExistingWep;

/// <summary>
/// audio1 plays on every button press except Buy. audio2 plays only when a purchase goes through.
/// </summary>
public AudioSource audio1,
                   audio2;

/// <summary>
/// Lets the base updates run first, then sets the NPC's text to the Temple_Welcome string every
/// frame.
/// </summary>
void Update () {
        NPCUpdate ();
        BeingUpdate ();
        WhichText = TextPack.Temple_Welcome;
        // Entry runs once when gui turns on while no session is open. It forces sword mode and
        // loads the saved Page's slots. ResetButtons only ever sets owned textures, so it relies
        // on _Leave having nulled the slot backgrounds at the end of any earlier session.
        if (gui && !Shop) {
            BowSwordState = false;
            BowSword.normal.background = SwordTex; BowSword.hover.background = SwordTexHover; BowSwordText = TextPack.BowStr;
            ResetButtons (Page);
            Shop = true;
        }
        // While the session is open and gui is off, this block re-applies the GUI hiding, the
        // ShopBG position and the movement block every frame. Any change made elsewhere to these
        // shared values would be overridden until _Leave runs.
        if (!gui && Shop) {
            Variables.HideGUI = true;
            ShopBG.transform.position = new Vector3 (Variables.X,Variables.Y,-499);
            Variables.BlockMovement = true;
            if (Input.GetKeyDown ("escape")) {
                _Leave ();
            }       
        }
}

/// <summary>
/// Draws the inherited GUI first. The shop is drawn under the same condition Update uses to keep
/// the session alive. Unity calls OnGUI several times per frame, once per GUI event, so everything
/// below is recomputed on each call, and a GUI.Button returns true only on the event that completes
/// a click.
/// </summary>
void OnGUI () {
        ShowGUI ();
        if (!gui && Shop) {
            // Font sizes scale with the sum of the screen sides, using integer division. At
            // 1920x1080 the slot text is 3000/94 = 31 and the Buy text is 3000/40 = 75.
            WepButUp.fontSize = (Screen.height + Screen.width)/94;
            WepButMid1.fontSize = (Screen.height + Screen.width)/94;
            WepButMid2.fontSize = (Screen.height + Screen.width)/94;
            WepButDown.fontSize = (Screen.height + Screen.width)/94;
            BowSword.fontSize = (Screen.height + Screen.width)/80;
            Text.fontSize = (Screen.height + Screen.width)/60;
            Text2.fontSize = (Screen.height + Screen.width)/30;
            Text3.fontSize = (Screen.height + Screen.width)/50;
            BuyBut.fontSize = (Screen.height + Screen.width)/40;

            // Both flags are reset before the checks, so a true value from an earlier pass cannot
            // carry over. With no slot selected both stay false, which greys out Buy and shows no
            // money message.
            CanBuy = false;
            MoneyReas = false;
            // Each slot tests whether its ownership digit is 0. Slot k on page 0 uses the digit
            // worth 10^k, tested as value % 10^(k+1) < 10^k, and page 1 shifts this up by four
            // digits. Slot 0 on page 0 writes the test as % 10 == 0, which is the same test for k
            // = 0.
            if (Clicked[0]) {
                //Sword
                if (!BowSwordState) {
                    if ((Page == 0 && PlayerPrefs.GetInt ("Swords") % 10 == 0) || (Page == 1 && PlayerPrefs.GetInt ("Swords") % 100000 < 10000)) {
                        if (Variables_Container.Money >= Price[0]) CanBuy = true; else MoneyReas = true;
                    }

                //Bow
                } else if (BowSwordState) {
                    if ((Page == 0 && PlayerPrefs.GetInt ("Bows") % 10 == 0) || (Page == 1 && PlayerPrefs.GetInt ("Bows") % 100000 < 10000)) {
                        if (Variables_Container.Money >= Price[0]) {
                            CanBuy = true;
                        } else {
                            MoneyReas = true;
                        }
                    }
                }
            }
            // Example: with Swords = 1010 on page 0, slot 1 gives 1010 % 100 = 10, which is not
            // below 10. The slot counts as owned and neither flag is set.
            if (Clicked[1]) {
                //Sword
                if (!BowSwordState) {
                    if ((Page == 0 && PlayerPrefs.GetInt ("Swords") % 100 < 10) || (Page == 1 && PlayerPrefs.GetInt ("Swords") % 1000000 < 100000)) {
                        if (Variables_Container.Money >= Price[1]) CanBuy = true; else MoneyReas = true;
                    }
                //Bow
                } else if (BowSwordState) {
                    if ((Page == 0 && PlayerPrefs.GetInt ("Bows") % 100 < 10) || (Page == 1 && PlayerPrefs.GetInt ("Bows") % 1000000 < 100000)) {
                        if (Variables_Container.Money >= Price[1]) CanBuy = true; else MoneyReas = true;
                    }
                }
            }
            // Slot 2 on page 0 with Swords = 1010: 1010 % 1000 = 10 < 100, so the slot is unowned
            // and the money check decides between CanBuy and MoneyReas.
            if (Clicked[2]) {
                //Sword
                if (!BowSwordState) {
                    if ((Page == 0 && PlayerPrefs.GetInt ("Swords") % 1000 < 100) || (Page == 1 && PlayerPrefs.GetInt ("Swords") % 10000000 < 1000000)) {
                        if (Variables_Container.Money >= Price[2]) CanBuy = true; else MoneyReas = true;
                    }
                //Bow
                } else if (BowSwordState) {
                    if ((Page == 0 && PlayerPrefs.GetInt ("Bows") % 1000 < 100) || (Page == 1 && PlayerPrefs.GetInt ("Bows") % 10000000 < 1000000)) {
                        if (Variables_Container.Money >= Price[2]) CanBuy = true; else MoneyReas = true;
                    }
                }
            }
                        // Slot 3 covers the thousands digit on page 0 and the ten-millions digit
                        // on page 1, the highest digit used. A fully owned list is 11111111, well
                        // inside int range.
                        if (Clicked[3]) {
                                //Sword
                                if (!BowSwordState) {
                                        if ((Page == 0 && PlayerPrefs.GetInt ("Swords") % 10000 < 1000) || (Page == 1 && PlayerPrefs.GetInt ("Swords") % 100000000 < 10000000)) {
                                                if (Variables_Container.Money >= Price[3])
                                                        CanBuy = true;
                                                else
                                                        MoneyReas = true;
                                        }
                                        //Bow
                                } else if (BowSwordState) {
                                        if ((Page == 0 && PlayerPrefs.GetInt ("Bows") % 10000 < 1000) || (Page == 1 && PlayerPrefs.GetInt ("Bows") % 100000000 < 10000000)) {
                                                if (Variables_Container.Money >= Price [3])
                                                        CanBuy = true;
                                                else
                                                        MoneyReas = true;
                                        }
                                }
                        }
            // An owned slot leaves both flags false. It gets the same grey Buy look as an
            // unaffordable slot, but without the money message.
            if (CanBuy) {
                BuyBut.normal.background = Buy;
                BuyBut.hover.background = Buy_Hover;
                BuyBut.active.background = Buy_Down;
                BuyBut.normal.textColor = 
                BuyBut.hover.textColor = 
                BuyBut.active.textColor = 
                Color.white;            
            } else {
                BuyBut.normal.background = Buy_No;
                BuyBut.hover.background = Buy_No;
                BuyBut.active.background = Buy_No;
                BuyBut.normal.textColor = 
                BuyBut.hover.textColor = 
                BuyBut.active.textColor = 
                Color.gray;
            }

// Weapon 001
            if (GUI.Button (new Rect (Screen.width/2 - Screen.width/3.9f,Screen.height/2 - Screen.height/2.43f,Screen.width/3.67f,Screen.height/9.8f),ButtonText[0] + "   " + TextPack.PriceStr + ": " + Price[0],WepButUp)) {
                // Pressing the top button selects slot 0. Unless a slot already shows its owned
                // texture, the chosen slot takes its hover texture as a lasting highlight and the
                // other slots lose theirs. Owned slots keep their owned look whatever is selected.
                audio1.Play ();
                if (WepButUp.normal.background != WepButUp_Tex) WepButUp.normal.background = WepButUp.hover.background;
                if (WepButMid1.normal.background != WepButMid1_Tex) WepButMid1.normal.background = null;
                if (WepButMid2.normal.background != WepButMid2_Tex) WepButMid2.normal.background = null;
                if (WepButDown.normal.background != WepButDown_Tex) WepButDown.normal.background = null;
                Clicked[0] = true;
                Clicked[1] = false;
                Clicked[2] = false;
                Clicked[3] = false;
                // The old preview is destroyed before the new prefab is spawned 2.55 units right
                // of and 2 units above ShopBG, at the same z.
                if (ExistingWep != null) Destroy (ExistingWep.gameObject);
                ExistingWep = Instantiate (WhatMake[0],new Vector3 (ShopBG.transform.position.x + 2.55f,ShopBG.transform.position.y + 2,ShopBG.transform.position.z),Quaternion.identity) as GameObject;
                // Assigning a Vector2 sets the z scale to 0, which gives a flat copy enlarged
                // three times in x and y.
                ExistingWep.transform.localScale = new Vector2 (3,3);
                // The preview's own Sword or Bow component is disabled, so the copy stays a
                // display object. Bow previews also get a fixed turn about the z axis.
                if (!BowSwordState) {
                    ExistingWep.GetComponent<Sword>().enabled = false;
                } else {
                    ExistingWep.GetComponent<Bow>().enabled = false;
                    ExistingWep.transform.rotation = new Quaternion (0,0,-1,1);
                }
                // Sorting order 2 puts the preview in front of renderers with a lower order in the
                // same sorting layer.
                ExistingWep.GetComponent<Renderer>().sortingOrder = 2;
                                // Shows the slot's attack power. A Power of 0 or less hides the
                                // label.
                                WhichAttack = Attack[0];
            }
// Weapon 002
            if (GUI.Button (new Rect (Screen.width/2 - Screen.width/3.9f,Screen.height/2 - Screen.height/3.4f,Screen.width/3.67f,Screen.height/10.5f),ButtonText[1] + "   " + TextPack.PriceStr + ": " + Price[1],WepButMid1)) {
                audio1.Play ();
                if (WepButUp.normal.background != WepButUp_Tex) WepButUp.normal.background = null;
                if (WepButMid1.normal.background != WepButMid1_Tex) WepButMid1.normal.background = WepButMid1.hover.background;
                if (WepButMid2.normal.background != WepButMid2_Tex) WepButMid2.normal.background = null;
                if (WepButDown.normal.background != WepButDown_Tex) WepButDown.normal.background = null;
                Clicked[0] = false;
                Clicked[1] = true;
                Clicked[2] = false;
                Clicked[3] = false;
                if (ExistingWep != null) Destroy (ExistingWep.gameObject);
                ExistingWep = Instantiate (WhatMake[1],new Vector3 (ShopBG.transform.position.x + 2.55f,ShopBG.transform.position.y + 2,ShopBG.transform.position.z),Quaternion.identity) as GameObject;
                ExistingWep.transform.localScale = new Vector2 (3,3);
                if (!BowSwordState) {
                    ExistingWep.GetComponent<Sword>().enabled = false;
                } else {
                    ExistingWep.GetComponent<Bow>().enabled = false;
                    ExistingWep.transform.rotation = new Quaternion (0,0,-1,1);
                }
                ExistingWep.GetComponent<Renderer>().sortingOrder = 2;
                                WhichAttack = Attack[1];
            }
// Weapon 003      
            if (GUI.Button (new Rect (Screen.width/2 - Screen.width/3.9f,Screen.height/2 - Screen.height/5.4f,Screen.width/3.67f,Screen.height/10.5f),ButtonText[2] + "   " + TextPack.PriceStr + ": " + Price[2],WepButMid2)) {
                audio1.Play ();
                if (WepButUp.normal.background != WepButUp_Tex) WepButUp.normal.background = null;
                if (WepButMid1.normal.background != WepButMid1_Tex) WepButMid1.normal.background = null;
                if (WepButMid2.normal.background != WepButMid2_Tex) WepButMid2.normal.background = WepButMid2.hover.background;
                if (WepButDown.normal.background != WepButDown_Tex) WepButDown.normal.background = null;
                Clicked[0] = false;
                Clicked[1] = false;
                Clicked[2] = true;
                Clicked[3] = false;
                if (ExistingWep != null) Destroy (ExistingWep.gameObject);
                ExistingWep = Instantiate (WhatMake[2],new Vector3 (ShopBG.transform.position.x + 2.55f,ShopBG.transform.position.y + 2,ShopBG.transform.position.z),Quaternion.identity) as GameObject;
                ExistingWep.transform.localScale = new Vector2 (3,3);
                if (!BowSwordState) {
                    ExistingWep.GetComponent<Sword>().enabled = false;
                } else {
                    ExistingWep.GetComponent<Bow>().enabled = false;
                    ExistingWep.transform.rotation = new Quaternion (0,0,-1,1);
                }
                ExistingWep.GetComponent<Renderer>().sortingOrder = 2;
                                WhichAttack = Attack[2];
            }
// Weapon 004
            if (GUI.Button (new Rect (Screen.width/2 - Screen.width/3.9f,Screen.height/2 - Screen.height/13.5f,Screen.width/3.67f,Screen.height/9.8f),ButtonText[3] + "   " + TextPack.PriceStr + ": " + Price[3],WepButDown)) {
                audio1.Play ();
                if (WepButUp.normal.background != WepButUp_Tex) WepButUp.normal.background = null;
                if (WepButMid1.normal.background != WepButMid1_Tex) WepButMid1.normal.background = null;
                if (WepButMid2.normal.background != WepButMid2_Tex) WepButMid2.normal.background = null;
                if (WepButDown.normal.background != WepButDown_Tex) WepButDown.normal.background = WepButDown.hover.background;
                Clicked[0] = false;
                Clicked[1] = false;
                Clicked[2] = false;
                Clicked[3] = true;
                if (ExistingWep != null) Destroy (ExistingWep.gameObject);
                ExistingWep = Instantiate (WhatMake[3],new Vector3 (ShopBG.transform.position.x + 2.55f,ShopBG.transform.position.y + 2,ShopBG.transform.position.z),Quaternion.identity) as GameObject;
                ExistingWep.transform.localScale = new Vector2 (3,3);
                if (!BowSwordState) {
                    ExistingWep.GetComponent<Sword>().enabled = false;
                } else {
                    ExistingWep.GetComponent<Bow>().enabled = false;
                    ExistingWep.transform.rotation = new Quaternion (0,0,-1,1);
                }
                ExistingWep.GetComponent<Renderer>().sortingOrder = 2;
                                WhichAttack = Attack[3];
            }

//Button Sword_Bow
            if (GUI.Button (new Rect (Screen.width/2 - Screen.width/3.9f,Screen.height/2 + Screen.height/13.5f,Screen.width/9f,Screen.height/18f),BowSwordText,BowSword)) {
                audio1.Play ();
                if (!BowSwordState) {
                    if (ExistingWep != null) Destroy (ExistingWep.gameObject);
                                        WhichAttack = 0;
                    BowSword.normal.background = BowTex;
                    BowSword.hover.background = BowTexHover;
                    BowSwordText = TextPack.SwordStr;
                    BowSwordState = true;
                    Clear ();              
                } else {
                    if (ExistingWep != null) Destroy (ExistingWep.gameObject);
                                        WhichAttack = 0;
                    BowSword.normal.background = SwordTex;
                    BowSword.hover.background = SwordTexHover;
                    BowSwordText = TextPack.BowStr;
                    BowSwordState = false;
                    Clear ();
                }
                // Reloads the same page for the new kind, which also unselects every slot.
                ResetButtons (Page);
            }
//Button Left
            if (GUI.Button (new Rect (Screen.width/2 - Screen.width/9f,Screen.height/2 + Screen.height/13.5f,Screen.width/18f,Screen.height/18f),"",LeftArrow)) {
                audio1.Play ();
                if (Page > 0) {
                    if (ExistingWep != null) Destroy (ExistingWep.gameObject);
                                        WhichAttack = 0;
                    Page--;
                    Clear ();
                    ResetButtons (0);
                }
            }
//Button Right
            if (GUI.Button (new Rect (Screen.width/2 - Screen.width/26f,Screen.height/2 + Screen.height/13.5f,Screen.width/18f,Screen.height/18f),"",RightArrow)) {
                audio1.Play ();
                if (Page < 1) {
                    if (ExistingWep != null) Destroy (ExistingWep.gameObject);
                                        WhichAttack = 0;
                    Page++;
                    Clear ();
                    ResetButtons (1);
                }
            }
//BUY  
            if (GUI.Button (new Rect (Screen.width/2 - Screen.width/3.9f,Screen.height/2 + Screen.height/5,Screen.width/3.67f,Screen.height/9.8f),TextPack.BuyStr,BuyBut)) {
                if (Clicked[0] && Variables_Container.Money >= Price[0]) {
                    //Sword
                    if (!BowSwordState) {
                        if (Page == 0 && PlayerPrefs.GetInt ("Swords") % 10 == 0) {
                            audio2.Play ();
                            // Adding 1 flips the ones digit from 0 to 1; for example, Swords 1010
                            // becomes 1011. Money then drops by the same Price that was checked.
                            PlayerPrefs.SetInt ("Swords",PlayerPrefs.GetInt ("Swords") + 1);
                            Variables_Container.Money -= Price[0];
                            // Setting the owned texture ends this slot's selection highlight, and
                            // from then on the selection code leaves this slot alone.
                            WepButUp.normal.background = WepButUp_Tex;
                        }
                        if (Page == 1 && PlayerPrefs.GetInt ("Swords") % 100000 < 10000) {
                            audio2.Play ();
                            // Page 1 slot 0 sets the ten-thousands digit, so 1011 becomes 11011.
                            PlayerPrefs.SetInt ("Swords",PlayerPrefs.GetInt ("Swords") + 10000);
                            Variables_Container.Money -= Price[0];
                            WepButUp.normal.background = WepButUp_Tex;
                        }
                    //Bow
                    } else {
                        if (Page == 0 && PlayerPrefs.GetInt ("Bows") % 10 == 0) {
                            audio2.Play ();
                            PlayerPrefs.SetInt ("Bows",PlayerPrefs.GetInt ("Bows") + 1);
                            Variables_Container.Money -= Price[0];
                            WepButUp.normal.background = WepButUp_Tex;
                        }
                        if (Page == 1 && PlayerPrefs.GetInt ("Bows") % 100000 < 10000) {
                            audio2.Play ();
                            PlayerPrefs.SetInt ("Bows",PlayerPrefs.GetInt ("Bows") + 10000);
                            Variables_Container.Money -= Price[0];
                            WepButUp.normal.background = WepButUp_Tex;
                        }
                    }
                }
                // Slot 1 writes the tens digit on page 0 and the hundred-thousands digit on page
                // 1.
                if (Clicked[1] && Variables_Container.Money >= Price[1]) {
                    //Sword
                    if (!BowSwordState) {
                        if (Page == 0 && PlayerPrefs.GetInt ("Swords") % 100 < 10) {
                            audio2.Play ();
                            PlayerPrefs.SetInt ("Swords",PlayerPrefs.GetInt ("Swords") + 10);
                            Variables_Container.Money -= Price[1];
                            WepButMid1.normal.background = WepButMid1_Tex;
                        }
                        if (Page == 1 && PlayerPrefs.GetInt ("Swords") % 1000000 < 100000) {
                            audio2.Play ();
                            PlayerPrefs.SetInt ("Swords",PlayerPrefs.GetInt ("Swords") + 100000);
                            Variables_Container.Money -= Price[1];
                            WepButMid1.normal.background = WepButMid1_Tex;
                        }
                    //Bow
                    } else {                
                        if (Page == 0 && PlayerPrefs.GetInt ("Bows") % 100 < 10) {
                            audio2.Play ();
                            PlayerPrefs.SetInt ("Bows",PlayerPrefs.GetInt ("Bows") + 10);
                            Variables_Container.Money -= Price[1];
                            WepButMid1.normal.background = WepButMid1_Tex;
                        }
                        if (Page == 1 && PlayerPrefs.GetInt ("Bows") % 1000000 < 100000) {
                            audio2.Play ();
                            PlayerPrefs.SetInt ("Bows",PlayerPrefs.GetInt ("Bows") + 100000);
                            Variables_Container.Money -= Price[1];
                            WepButMid1.normal.background = WepButMid1_Tex;
                        }
                    }
                }
                // Slot 2 writes the hundreds digit on page 0 and the millions digit on page 1.
                if (Clicked[2] && Variables_Container.Money >= Price[2]) {
                    //Sword
                    if (!BowSwordState) {
                        if (Page == 0 && PlayerPrefs.GetInt ("Swords") % 1000 < 100) {
                            audio2.Play ();
                            PlayerPrefs.SetInt ("Swords",PlayerPrefs.GetInt ("Swords") + 100);
                            Variables_Container.Money -= Price[2];
                            WepButMid2.normal.background = WepButMid2_Tex;
                        }
                        if (Page == 1 && PlayerPrefs.GetInt ("Swords") % 10000000 < 1000000) {
                            audio2.Play ();
                            PlayerPrefs.SetInt ("Swords",PlayerPrefs.GetInt ("Swords") + 1000000);
                            Variables_Container.Money -= Price[2];
                            WepButMid2.normal.background = WepButMid2_Tex;
                        }
                    //Bow
                    } else {                  
                        if (Page == 0 && PlayerPrefs.GetInt ("Bows") % 1000 < 100) {
                            audio2.Play ();
                            PlayerPrefs.SetInt ("Bows",PlayerPrefs.GetInt ("Bows") + 100);
                            Variables_Container.Money -= Price[2];
                            WepButMid2.normal.background = WepButMid2_Tex;
                        }
                        if (Page == 1 && PlayerPrefs.GetInt ("Bows") % 10000000 < 1000000) {
                            audio2.Play ();
                            PlayerPrefs.SetInt ("Bows",PlayerPrefs.GetInt ("Bows") + 1000000);
                            Variables_Container.Money -= Price[2];
                            WepButMid2.normal.background = WepButMid2_Tex;
                        }
                    }
                }
                                // Slot 3 writes the thousands digit on page 0 and the ten-millions
                                // digit on page 1. The slot stays selected after a purchase, so
                                // the next pass finds its digit set and greys out Buy.
                                if (Clicked[3] && Variables_Container.Money >= Price[3]) {
                                        //Sword
                                        if (!BowSwordState) {
                                                if (Page == 0 && PlayerPrefs.GetInt ("Swords") % 10000 < 1000) {
                                                        audio2.Play ();
                                                        PlayerPrefs.SetInt ("Swords", PlayerPrefs.GetInt ("Swords") + 1000);
                                                        Variables_Container.Money -= Price[3];
                                                        WepButDown.normal.background = WepButDown_Tex;
                                                }
                                                if (Page == 1 && PlayerPrefs.GetInt ("Swords") % 100000000 < 10000000) {
                                                        audio2.Play ();
                                                        PlayerPrefs.SetInt ("Swords", PlayerPrefs.GetInt ("Swords") + 10000000);
                                                        Variables_Container.Money -= Price[3];
                                                        WepButDown.normal.background = WepButDown_Tex;
                                                }
                                                //Bow
                                        } else {
                                                if (Page == 0 && PlayerPrefs.GetInt ("Bows") % 10000 < 1000) {
                                                        audio2.Play ();
                                                        PlayerPrefs.SetInt ("Bows", PlayerPrefs.GetInt ("Bows") + 1000);
                                                        Variables_Container.Money -= Price[3];
                                                        WepButDown.normal.background = WepButDown_Tex;
                                                }
                                                if (Page == 1 && PlayerPrefs.GetInt ("Bows") % 100000000 < 10000000) {
                                                        audio2.Play ();
                                                        PlayerPrefs.SetInt ("Bows", PlayerPrefs.GetInt ("Bows") + 10000000);
                                                        Variables_Container.Money -= Price [3];
                                                        WepButDown.normal.background = WepButDown_Tex;
                                                }
                                        }
                                }
            }
//Leave
            if (GUI.Button (new Rect (Screen.width/2 - Screen.width/3.55f,Screen.height/2 + Screen.height/2.9f,Screen.width/14f,Screen.height/9.8f),"",LeaveBut)) {
                audio1.Play ();
                _Leave ();
            }
// Attack power
            if (WhichAttack > 0) {
                GUI.Label (new Rect (Screen.width/2 + Screen.width/17f,Screen.height/2 + Screen.height/15f,Screen.width/5f,Screen.height/9.8f),TextPack.AttackStr + ": ",Text);
                GUI.Label (new Rect (Screen.width/2 + Screen.width/17f,Screen.height/2 + Screen.height/6f,Screen.width/5f,Screen.height/9.8f),"" + WhichAttack,Text2);
            }
// Money Reason         
            if (MoneyReas) {
                GUI.Label (new Rect (Screen.width/2 - Screen.width/7f,Screen.height/2 + Screen.height/3f,Screen.width/3f,Screen.height/9.8f),TextPack.NotMoneyStr,Text3);
            }
        }
}


/// <summary>
/// Strips every slot button's normal background, including owned textures. Callers must either
/// follow with ResetButtons to restore the owned marks or be closing the shop, as _Leave is.
/// </summary>
void Clear () {
        WepButUp.normal.background = null;
        WepButMid1.normal.background = null;
        WepButMid2.normal.background = null;
        WepButDown.normal.background = null;
}

/// <summary>
/// Ends the session: it clears Shop so Update stops re-locking movement, moves ShopBG to a fixed
/// spot, and drops the selection, highlights and preview before showing the shared GUI again. Page
/// and BowSwordState are left as they are, though the next entry forces sword mode.
/// </summary>
void _Leave () {
        Shop = false;
        Variables.BlockMovement = false;
        ShopBG.transform.position = new Vector3 (20,20,-499);
        Clicked[0] = false;
        Clicked[1] = false;
        Clicked[2] = false;
        Clicked[3] = false;
        Clear ();
        WhichAttack = 0;
        if (ExistingWep != null) Destroy (ExistingWep.gameObject);
        Variables.HideGUI = false;
}

/// <summary>
/// Loads the four slots for the given page in the current kind. Page 0 reads entries 0–3 and page 1
/// reads entries 4–7 of the TextPack name and price arrays and of Sword_Tex or Bow_Tex, so each of
/// these needs at least eight items. Any other page value changes nothing.
/// </summary>
void ResetButtons (int page) {
        if (page == 0) {
            if (!BowSwordState) {
                ButtonText[0] = TextPack.SwordNames[0];
                ButtonText[1] = TextPack.SwordNames[1];
                ButtonText[2] = TextPack.SwordNames[2];
                ButtonText[3] = TextPack.SwordNames[3];
                Price[0] = TextPack.SwordPrice[0];
                Price[1] = TextPack.SwordPrice[1];
                Price[2] = TextPack.SwordPrice[2];
                Price[3] = TextPack.SwordPrice[3];
                WhatMake[0] = Sword_Tex[0];
                WhatMake[1] = Sword_Tex[1];
                WhatMake[2] = Sword_Tex[2];
                WhatMake[3] = Sword_Tex[3];
                // Attack power is read from each prefab's Sword component, so every sword prefab
                // must carry one.
                Attack[0] = Sword_Tex[0].GetComponent<Sword>().Power;
                Attack[1] = Sword_Tex[1].GetComponent<Sword>().Power;
                Attack[2] = Sword_Tex[2].GetComponent<Sword>().Power;
                Attack[3] = Sword_Tex[3].GetComponent<Sword>().Power;
                // Unselects every slot; the callers handle the preview and WhichAttack.
                Clicked[0] = false;
                Clicked[1] = false;
                Clicked[2] = false;
                Clicked[3] = false;
                // Only owned slots get their texture, and unowned slots keep whatever background
                // they had, which is why callers clear first. Example: Swords = 101 marks the top
                // slot and the third slot.
                if (PlayerPrefs.GetInt ("Swords") % 10 > 0) WepButUp.normal.background = WepButUp_Tex;
                if (PlayerPrefs.GetInt ("Swords") % 100 >= 10) WepButMid1.normal.background = WepButMid1_Tex;
                if (PlayerPrefs.GetInt ("Swords") % 1000 >= 100) WepButMid2.normal.background = WepButMid2_Tex;
                if (PlayerPrefs.GetInt ("Swords") % 10000 >= 1000) WepButDown.normal.background = WepButDown_Tex;
            } else {
                ButtonText[0] = TextPack.BowNames[0];
                ButtonText[1] = TextPack.BowNames[1];
                ButtonText[2] = TextPack.BowNames[2];
                ButtonText[3] = TextPack.BowNames[3];
                Price[0] = TextPack.BowPrice[0];
                Price[1] = TextPack.BowPrice[1];
                Price[2] = TextPack.BowPrice[2];
                Price[3] = TextPack.BowPrice[3];
                WhatMake[0] = Bow_Tex[0];
                WhatMake[1] = Bow_Tex[1];
                WhatMake[2] = Bow_Tex[2];
                WhatMake[3] = Bow_Tex[3];
                // Bow attack power comes from each prefab's Bow component, so every bow prefab
                // must carry one.
                Attack[0] = Bow_Tex[0].GetComponent<Bow>().Power;
                Attack[1] = Bow_Tex[1].GetComponent<Bow>().Power;
                Attack[2] = Bow_Tex[2].GetComponent<Bow>().Power;
                Attack[3] = Bow_Tex[3].GetComponent<Bow>().Power;
                Clicked[0] = false;
                Clicked[1] = false;
                Clicked[2] = false;
                Clicked[3] = false;                
                if (PlayerPrefs.GetInt ("Bows") % 10 > 0) WepButUp.normal.background = WepButUp_Tex;
                if (PlayerPrefs.GetInt ("Bows") % 100 >= 10) WepButMid1.normal.background = WepButMid1_Tex;
                if (PlayerPrefs.GetInt ("Bows") % 1000 >= 100) WepButMid2.normal.background = WepButMid2_Tex;
                if (PlayerPrefs.GetInt ("Bows") % 10000 >= 1000) WepButDown.normal.background = WepButDown_Tex;
            }
        } else if (page == 1) {
            if (!BowSwordState) {
                ButtonText[0] = TextPack.SwordNames[4];
                ButtonText[1] = TextPack.SwordNames[5];
                ButtonText[2] = TextPack.SwordNames[6];
                ButtonText[3] = TextPack.SwordNames[7];
                Price[0] = TextPack.SwordPrice[4];
                Price[1] = TextPack.SwordPrice[5];
                Price[2] = TextPack.SwordPrice[6];
                Price[3] = TextPack.SwordPrice[7];
                WhatMake[0] = Sword_Tex[4];
                WhatMake[1] = Sword_Tex[5];
                WhatMake[2] = Sword_Tex[6];
                WhatMake[3] = Sword_Tex[7];
                Attack[0] = Sword_Tex[4].GetComponent<Sword>().Power;
                Attack[1] = Sword_Tex[5].GetComponent<Sword>().Power;
                Attack[2] = Sword_Tex[6].GetComponent<Sword>().Power;
                Attack[3] = Sword_Tex[7].GetComponent<Sword>().Power;
                Clicked[0] = false;
                Clicked[1] = false;
                Clicked[2] = false;
                Clicked[3] = false;                
                // Page 1 reads the upper four digits. With Swords = 110000, 110000 % 100000 =
                // 10000 marks the top slot, and 110000 % 1000000 = 110000, which is at least
                // 100000, marks the second.
                if (PlayerPrefs.GetInt ("Swords") % 100000 >= 10000) WepButUp.normal.background = WepButUp_Tex;
                if (PlayerPrefs.GetInt ("Swords") % 1000000 >= 100000) WepButMid1.normal.background = WepButMid1_Tex;
                if (PlayerPrefs.GetInt ("Swords") % 10000000 >= 1000000) WepButMid2.normal.background = WepButMid2_Tex;
                if (PlayerPrefs.GetInt ("Swords") % 100000000 >= 10000000) WepButDown.normal.background = WepButDown_Tex;
            } else {
                ButtonText[0] = TextPack.BowNames[4];
                ButtonText[1] = TextPack.BowNames[5];
                ButtonText[2] = TextPack.BowNames[6];
                ButtonText[3] = TextPack.BowNames[7];
                Price[0] = TextPack.BowPrice[4];
                Price[1] = TextPack.BowPrice[5];
                Price[2] = TextPack.BowPrice[6];
                Price[3] = TextPack.BowPrice[7];
                WhatMake[0] = Bow_Tex[4];
                WhatMake[1] = Bow_Tex[5];
                WhatMake[2] = Bow_Tex[6];
                WhatMake[3] = Bow_Tex[7];
                Attack[0] = Bow_Tex[4].GetComponent<Bow>().Power;
                Attack[1] = Bow_Tex[5].GetComponent<Bow>().Power;
                Attack[2] = Bow_Tex[6].GetComponent<Bow>().Power;
                Attack[3] = Bow_Tex[7].GetComponent<Bow>().Power;
                Clicked[0] = false;
                Clicked[1] = false;
                Clicked[2] = false;
                Clicked[3] = false;                
                // Bows on page 1 use the same four upper digits of the "Bows" value.
                if (PlayerPrefs.GetInt ("Bows") % 100000 >= 10000) WepButUp.normal.background = WepButUp_Tex;
                if (PlayerPrefs.GetInt ("Bows") % 1000000 >= 100000) WepButMid1.normal.background = WepButMid1_Tex;
                if (PlayerPrefs.GetInt ("Bows") % 10000000 >= 1000000) WepButMid2.normal.background = WepButMid2_Tex;
                if (PlayerPrefs.GetInt ("Bows") % 100000000 >= 10000000) WepButDown.normal.background = WepButDown_Tex;
            }
        }
}
}
