/*
 * Runs the temple hub scene. Start refills HP and then acts on saved Progress. After a boss, it
 * places the NPC beside the returning hero. On Progress 1, it builds a hidden final boss and eight
 * warriors for the intro. Update keeps the shop NPC linked to FolDeath and shows one return
 * dialogue per visit, raising Progress. On Progress 1 it steps Part through the intro cutscene,
 * which ends by fading out and loading scene 3.
 */
using UnityEngine;

public class Temple_Control : Game_Control_Parent {

	public GameObject Final_Boss;
	public GameObject npc;
	public Text_Pack_000 TextPack;
	public GameObject Warp;
	public GameObject ResetOrb;

	public GameObject Plane;

	public Follow_and_death FolDeath;
	public NPC_002 Npc_002;

	private bool Once;
	private float CameraX;
	private bool GoRight = true;
	private float Wait;
	private float time;

	private NPC_000 npcScript;
	private Main_Hero Main_heroScript;

	/// <summary>
	/// The return dialogue and the intro both use Part. Progress 1 matches no return branch, so
	/// only the intro advances Part then.
	/// </summary>
	private int Part;

	/// <summary>
	/// Index 0 holds the final boss and indices 1 to 8 the warriors made by MakeWarriorHere.
	/// </summary>
	private GameObject[] Enemies;

	public AudioSource[] Music;
	private Final_Boss FB_Script;

	void Awake(){
		PlayerPrefs.SetInt ("HP",PlayerPrefs.GetInt("MAXHP"));
	}

	void Start () {
		npcScript = npc.GetComponent<NPC_000> ();
		Main_heroScript = Main_hero.GetComponent<Main_Hero> ();
		// Even Progress from 2 to 10 marks a return after a boss. The NPC stands 2 units to the
		// hero's right, with its z taken from the hero's y.
		if (PlayerPrefs.GetInt ("Progress") == 2 || 
		    	PlayerPrefs.GetInt ("Progress") == 4 ||
		    	PlayerPrefs.GetInt ("Progress") == 6 ||
		    	PlayerPrefs.GetInt ("Progress") == 8 ||
		    	PlayerPrefs.GetInt ("Progress") == 10) { 
			Main_heroScript.Turn (3);
			npc.transform.position = new Vector3 (Main_hero.transform.position.x + 2,Main_hero.transform.position.y,Main_hero.transform.position.y);
			npcScript.Turn(1);
		}

		if (PlayerPrefs.GetInt ("Progress") > 1) {
			ResetOrb.GetComponent<Renderer>().enabled = false;
		}

		if (PlayerPrefs.GetInt ("Progress") == 1) {
			npc.transform.position = new Vector2(2.5f,-4.3f);
			Variables.HideGUI = true;
			Variables.HideMoney = true;
			Variables.BlockFunctions = true;
			 //Tworzenie Wojownikow itp
			Enemies = new GameObject[9];
			Enemies [0] = Instantiate (Final_Boss, new Vector3 (0, 0, 0), Quaternion.identity) as GameObject;
			Enemies [0].GetComponent<Final_Boss> ().Variables = Variables;
			Variables.BlockMovement = true;

			MakeWarriorHere(1,0,1,4,1);
			MakeWarriorHere(2,0,1,4,2);
			MakeWarriorHere(1,1,1,4,3);
			MakeWarriorHere(2,1,1,4,4);
			MakeWarriorHere(-1,0,1,4,5);
			MakeWarriorHere(-2,0,1,4,6);
			MakeWarriorHere(-1,1,1,4,7);
			MakeWarriorHere(-2,1,1,4,8);

			// All nine stay hidden until the Part 5 warp. FB_Script is disabled, yet Parts 6 to 10
			// call its methods directly.
			for (int i = 0; i <= 8; i++) {
				Enemies [i].GetComponent<Renderer>().enabled = false;
			}
			FB_Script = Enemies[0].GetComponent<Final_Boss>();
			FB_Script.enabled = false;
		}
		Music[0].Play ();
	}

	void Update () {
		//NPC 002 - POJECHANIE SKLEPEM
		if (Npc_002.AddHp) {
			Npc_002.AddHp = false;
			FolDeath.Reload();
		}
		
		// ShopOpen follows the shop every frame and is true only while the shop is on and its
		// dialogue is closed.
		if (Npc_002.Shop && !Npc_002.gui) {
			FolDeath.ShopOpen = true;
		} else {
			FolDeath.ShopOpen = false;
		}

		// A Progress of 2, 4, 6 or 8 shows its dialogue once and adds one to Progress. A Progress
		// of 10 shows its dialogue but stays 10 until the dialogue closes.
		if (PlayerPrefs.GetInt ("Progress") == 2 && Part == 0) {
			npcScript.WhichText = TextPack.Temple_Later_000;
			npcScript.gui = true;
			PlayerPrefs.SetInt("Progress",3);
			Part+=1;
		}
		else if (PlayerPrefs.GetInt ("Progress") == 4 && Part == 0) {
			npcScript.WhichText = TextPack.Temple_Later_001;
			npcScript.gui = true;
			 PlayerPrefs.SetInt("Progress",5);
			Part+=1;
		}
		else if (PlayerPrefs.GetInt ("Progress") == 6 && Part == 0) {
			npcScript.WhichText = TextPack.Temple_Later_002;
			npcScript.gui = true;
			 PlayerPrefs.SetInt("Progress",7);
			Part+=1;
		}
		else if (PlayerPrefs.GetInt ("Progress") == 8 && Part == 0) {
			npcScript.WhichText = TextPack.Temple_Later_003;
			npcScript.gui = true;
			 PlayerPrefs.SetInt("Progress",9);
			Part+=1;
		}
		else if (PlayerPrefs.GetInt ("Progress") == 10 && Part == 0) {
			npcScript.WhichText = TextPack.Temple_Later_004;
			npcScript.gui = true;
			Part+=1;
		}
		else if (PlayerPrefs.GetInt ("Progress") <= 10 && PlayerPrefs.GetInt ("Progress") > 1 && !npcScript.gui) {
			if(PlayerPrefs.GetInt ("Progress") == 10){
				PlayerPrefs.SetInt("Progress",11);
			}
			npcScript.WhichText = TextPack.Controls;
		}


		if (PlayerPrefs.GetInt ("Progress") == 1) {
			if (Part == 0) {
				Main_heroScript.Movement(2);
				// Parts 0 and 1 walk the hero until Variables.Y reaches -4.5, then until
				// Variables.X reaches 0.5.
				if(Variables.Y >= -4.5){
					Part+=1;
				}
			}
			else if (Part == 1) {
				Main_heroScript.Movement(3);
				if(Variables.X >= 0.5){
					Part+=1;
				}
			}
			else if (Part == 2) {
				if(!Once){
					npcScript.Movement(1);
					npcScript.WhichText = TextPack.Temple_Beginning_000;
					npcScript.gui = true;
					Once = true;
					Variables.BlockCamera = false;
				}

				if(!npcScript.gui){
					// After the dialogue, this object rises at 4 units per second until its y
					// reaches 0.4.
					if(this.transform.position.y < 0.4){
						this.transform.Translate(Vector3.up*Time.deltaTime*4);
					} else {
						Part+=1;
						Once = false; 
					}

				}
			}

			else if (Part == 3) {
				if (!Once) {
					npcScript.WhichText = TextPack.Temple_Beginning_001;
					npcScript.gui = true;
					CameraX = this.transform.position.x;
					Once = true;
				}
			
				if (!npcScript.gui) {
					Wait += Time.deltaTime;
					Music [0].volume -= Time.deltaTime;
					// Wait is not reset here, so Part 4 starts near 0.5 and shows its dialogue on
					// its first frame.
					if (Wait >= 0.5) {
						Part+=1;
						Once = false;
						Music [0].Stop ();
						Music [2].Play ();
					}
				}
			}

			else if (Part == 4) {
				// x swings between CameraX - 0.1 and CameraX + 0.1 at 10 units per second, turning
				// back past either bound, while Wait is 5 or less.
				if(this.transform.position.x >= CameraX + 0.1){
					GoRight = false;
				} if (this.transform.position.x <= CameraX - 0.1){
					GoRight = true;
				}
				
				if (Wait <= 5) {
					if (GoRight == true) {
						this.transform.Translate(new Vector3(Time.deltaTime*10,0,0));
					} else {
						this.transform.Translate(new Vector3(-Time.deltaTime*10,0,0));
					}
				}
				Wait += Time.deltaTime;
					
				if (Wait >= 0.5f && !Once) {
					npcScript.WhichText = TextPack.Temple_Beginning_002;
					npcScript.gui = true;
					Once = true;
				} 
					
				//Dokonczenie tego co sie dzieje w pierwszych 5 sekundach
				if (this.transform.position.y >= 0 && Wait >= 5) {
					Part += 1;
					Wait = 0;
					Main_heroScript.Movement(2);
					npcScript.Movement(2);
					Once = false;
				}
			}
			
			else if (Part == 5) {
				if (!npcScript.gui) {
					// All nine reappear with the warp effect, but the warriors' colliders stay
					// off.
					for (int i = 0; i <= 8; i++) {
						Teleport(Enemies[i].transform.position.x,Enemies[i].transform.position.y,Enemies[i],true);
					}
					Music [1].Play ();
					Part += 1;
				}
			}
			
			else if (Part == 6) {
				Wait += Time.deltaTime;
				if (Wait >= 0.5) { 
					FB_Script.Movement(2);
					if (Enemies [0].transform.position.y >= 1.5) {
						npcScript.WhichText = TextPack.Temple_Beginning_003;
						npcScript.gui = true;
						Part += 1;
						Wait = 0;
					}
				}
			}
			
			else if (Part == 7) {
				if (Enemies [0].transform.position.y >= 2) {
					FB_Script.anim.Where = 5;
					Destroy(ResetOrb);
					Part += 1;
				} else {
					FB_Script.Movement(2);
				}
				
			}
			
			else if (Part == 8) {
				Wait += Time.deltaTime;
				if (Wait >= 0.4) { 
					FB_Script.anim.Where = 0;
					Wait = 0;
					Part += 1;
				}
			}
			
			else if (Part == 9) {
				npcScript.WhichText = TextPack.Temple_Beginning_004;
				npcScript.gui = true;
				Part += 1;
			}
			
			else if (Part == 10 && !npcScript.gui) {
				Main_heroScript.Movement(2);
				// Once the hero reaches y of -2.3 or more, FB moves. Its animation switches at 0.1
				// s, and the hero and NPC warp out at 0.2 s.
				if (Main_hero.transform.position.y >= -2.3f) {
					Wait += Time.deltaTime;
					FB_Script.Movement (4);
					if (Wait >= 0.1) {
						FB_Script.anim.Where = 5;
					}
					if (Wait >= 0.2) {
						Teleport (Main_hero.transform.position.x, Main_hero.transform.position.y, Main_hero, false);
						Teleport (npc.transform.position.x, npc.transform.position.y, npc, false);
						Part += 1;
					}
				}
			}
			else if (Part == 11) {
				Wait += Time.deltaTime;
				// From here on LoadLevel runs every frame and handles both the fade and the scene
				// change.
				if (Wait >= 1) {
					LoadLevel (3, Music [1]);
				}
			}
		}
	}

	void Teleport(float X, float Y, GameObject Who, bool What){
		// The warp lands half a unit below Who with z = Y - 2. For example, Y = -2.3 gives (X,
		// -2.8, -4.3).
		Instantiate (Warp,new Vector3(X,Y-0.5f,Y-2), Quaternion.identity);
		if(What == false){
			Who.GetComponent<Renderer>().enabled = false;
		} else {
			Who.GetComponent<Renderer>().enabled = true;
		}
	}

	void MakeWarriorHere(float X, float Y, float ChosenTime, int Direction, int enemies){
		// The warrior and its sword both get z equal to Y. The sword is linked to the warrior's
		// Being_animation and stored on the enemy, and CreatedSword is overwritten on each call.
		Enemies[enemies] = Instantiate (Enemy_002,new Vector3(X, Y,Y), Quaternion.identity) as GameObject;
		CreatedSword = Instantiate (Sword_000, new Vector3(X,Y, Y), Quaternion.identity) as GameObject;
		Enemies[enemies].GetComponent<Enemy_002> ().Variables = Variables;
		Enemies [enemies].GetComponent<Enemy_002> ().sword = CreatedSword.GetComponent<Sword> ();
		CreatedSword.GetComponent<Sword> ().anim = Enemies [enemies].GetComponent<Being_animation> ();
		CreatedSword.GetComponent<Sword> ().Variables = Variables;
		Enemies [enemies].GetComponent<Collider2D> ().enabled = false;
		Enemies [enemies].GetComponent<Renderer>().enabled = false;
		Enemies [enemies].GetComponent<Enemy_002> ().Direction = Direction;
		Enemies [enemies].GetComponent<Enemy_002> ().ChosenTime = ChosenTime;
	}

	void LoadLevel(int Number, AudioSource Which_Music){
		Plane.GetComponent<MeshRenderer>().enabled = true;
		// Alpha and volume change by a fixed 0.05 per call, not per second. At 60 fps they shift
		// by 1.0 in 20 frames, while the scene change waits for time to reach 1 s.
		Plane.GetComponent<MeshRenderer>().material.color = new Color (0,0,0, Plane.GetComponent<MeshRenderer>().material.color.a + 0.05f);
		Which_Music.volume -= 0.05f;
		time += Time.deltaTime;
		if (time >= 1) {
			Application.LoadLevel(Number);
		}
	}
}
