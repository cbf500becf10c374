/*
 * The cutscene and fight for Boss_002. The first player entry seals the doors and blocks control,
 * and Update advances Part one step at a time. The steps walk the hero, show and hide the FB
 * object with a warp effect, and pan the camera up and back down. Boss_002 is spawned while
 * Game_Speed is 0, then control is restored, and Progress 8 is saved when no enemies remain.
 */
using UnityEngine;

public class Level_013_Room_Control_01 : Game_Control_Parent {

	private bool Made;
	private int Part;
	private Main_Hero HeroScript;
	public NPC NpcScript;
	
	public AudioSource Level;
	public AudioSource Boss;
	public AudioSource FBMusic;
	
	/// <summary>
	/// This timer is shared by the timed Parts. Most steps reset it when they advance, but Part 4
	/// does not, so Part 6 fires on its first frame if time already exceeds 0.05.
	/// </summary>
	private float time;
	
	public GameObject FB;
	public GameObject Camera;
	
	/// <summary>
	/// FB starts hidden and inert. Teleport later toggles only its renderer, so its collider and
	/// Final_Boss component stay off in this room.
	/// </summary>
	void Start () {
		FB.GetComponent<Renderer>().enabled = false;
		FB.GetComponent<Collider2D> ().enabled = false;
		FB.GetComponent<Final_Boss> ().enabled = false;
	}
	
	void OnTriggerEnter2D(Collider2D Hero){
		if(Hero.tag == "Player" && !Made){
			for (int i = 0; i <= Doors.Length - 1; i++) {
				Doors [i].Close = true;
			}
			Variables.BlockFunctions = true;
			HeroScript = Hero.GetComponent<Main_Hero> ();
			Variables.BlockMovement = true;
			Made = true;
			Part += 1;
		}
	}
	
	void Update(){
		if (Part == 1) {
			HeroScript.Movement (2);
			Level.volume -= 1*Time.deltaTime;
			if(Main_hero.transform.position.y >= 24.7f){
				Level.Stop();
				Part+=1;
			}
		} else if (Part == 2){
			time += Time.deltaTime;
			if(time >= 0.5f){
				HeroScript.Turn(1);
				Part+=1;
				time = 0;
			}
		} else if (Part == 3){
			time += Time.deltaTime;
			if(time >= 0.5f){
				NpcScript.WhichText = NpcScript.TextPack.Before_Boss_002;
				NpcScript.gui = true;
				HeroScript.Turn(3);
				Part+=1;
				time = 0;
			}
		} else if (Part == 4 && !NpcScript.gui){
			time += Time.deltaTime;
			if(time >= 0.5f){
				HeroScript.Movement(4);
			}
			if(Main_hero.transform.position.y <= 22.7f){
				// Teleport puts z at Y - 2, so the warp effect appears at (0, 24, 22) and FB
				// becomes visible.
				Teleport(0,24,FB,true);
				NpcScript.WhichText = NpcScript.TextPack.Before_Boss_012;
				NpcScript.gui = true;
				Part+=1;
			}
		} else if (Part == 5 && !NpcScript.gui){
			// With BlockCamera off, the camera pans up at 3 units per second until its y passes
			// 25.
			if(Camera.transform.position.y <= 25f){
				Variables.BlockCamera = false;
				Camera.transform.Translate(Vector3.up*Time.deltaTime*3);
			} else {
				FBMusic.Play ();
				Part+=1;
			}
		} else if (Part == 6 && !NpcScript.gui){
			HeroScript.Turn(2);
			time += Time.deltaTime;
			if(time >= 0.05){
				NpcScript.WhichText = NpcScript.TextPack.Before_Boss_022;
				NpcScript.gui = true;
				time = 0;
				Part+=1;
			}
		} else if (Part == 7 && !NpcScript.gui){
			// time is 0 on the first frame after the dialogue closes, so FB turns once before the
			// 0.2 s timer starts.
			if(time == 0){
				FB.GetComponent<Being>().Turn(2);
			}
			time += Time.deltaTime;
			if(time >= 0.2f){
				FB.GetComponent<Being>().anim.Where = 5;
				time = 0;
				Part += 1;
			}
		} else if (Part == 8){
			time += Time.deltaTime;
			if(time >= 0.1f){
				// Game_Speed stays 0 from the Boss_002 spawn through the camera return, and Part
				// 11 sets it back to 1.
				Variables_Container.Game_Speed = 0;
				MakeBoss_002(-0.1f,28.5f);
				time = 0;
				Part += 1;
			}
		} else if (Part == 9){
			time += Time.deltaTime;
			if(time >= 1f){
				Teleport(0,24,FB,false);
				FBMusic.Stop();
				Part += 1;
			}
		} else if (Part == 10 && !NpcScript.gui){
			if(Camera.transform.position.y >= 22.7f){
				Camera.transform.Translate(Vector3.down*Time.deltaTime*3);
			} else {
				Part += 1;
			}
		} else if (Part == 11 && !NpcScript.gui){
			Variables.BlockMovement = false;
			Boss.Play();
			Variables.BlockFunctions = false;
			Variables.BlockCamera = true;
			Variables_Container.Game_Speed = 1;
			Part+=1;
		}
		
		// The boss music fades only after Part 11 has started the fight.
		if (Variables.AllEnemies == 0 && Made && Part >= 12) {
			Boss.volume -= 1*Time.deltaTime;
		}
		
		if (Part == 12 && Variables.AllEnemies == 0){
			PlayerPrefs.SetInt("Progress",8);
			NpcScript.WhichText = NpcScript.TextPack.After_Boss_002;
			NpcScript.gui = true;
			Doors[0].Open = true;
			Part+=1;
		}
	}
	
	void OnGUI(){
		NpcScript.ShowGUI ();
	}
	
	void Teleport(float X, float Y, GameObject Who, bool What){
		Instantiate (Appear,new Vector3(X,Y,Y-2), Quaternion.identity);
		Who.GetComponent<Renderer>().enabled = What;
	}
}
