/*
 * A scripted boss room. The first time the player enters, it spawns four Boss_011 and one
 * Boss_001, shuts every inherited door and takes control of the hero. Update then moves Part
 * through forced walking, the pre-fight dialogue and the fight. It saves Progress 6 and opens the
 * first door once no enemies remain.
 */
using UnityEngine;

public class Level_012_Room_Control_05 : Game_Control_Parent {

	private bool Made;
	private int Part;
	private Main_Hero HeroScript;
	public NPC NpcScript;
	
	public AudioSource Level;
	public AudioSource Boss;
	
	void OnTriggerEnter2D(Collider2D Hero){
		if(Hero.tag == "Player" && !Made){
			MakeBoss_011 (-5.1f, -3.1f);
			MakeBoss_011 (-18f, -14.8f);
			MakeBoss_011 (-5.1f, -14.8f);
			MakeBoss_011 (-18f, -3.1f);
			MakeBoss_001 (-11.6f, -9f);
			for (int i = 0; i <= Doors.Length - 1; i++) {
				Doors [i].Close = true;
			}
			Made = true;
			
			// Functions and movement stay blocked until Part 3 sees the pre-fight dialogue closed.
			Variables.BlockFunctions = true;
			HeroScript = Hero.GetComponent<Main_Hero> ();
			Variables.BlockMovement = true;
			
			Part += 1;
		}
	}
	
	void Update () {
		
		// Parts 1 and 2 fade the level music by 1 per second while walking the hero. Part 1 walks
		// until y is at or below -9, and Part 2 until x is at or below -8.5.
		if (Part == 1) {
			HeroScript.Movement (4);
			Level.volume -= 1*Time.deltaTime;
			if(Main_hero.transform.position.y <= -9f){
				Part += 1;
			}
		}
		
		if (Part == 2) {
			HeroScript.Movement(1);
			Level.volume -= 1*Time.deltaTime;
			if(Main_hero.transform.position.x <= -8.5f){
				NpcScript.WhichText = NpcScript.TextPack.Before_Boss_001;
				NpcScript.gui = true;
				Level.Stop();
				Part+=1;
			}
		}
		
		if (Part == 3 && !NpcScript.gui) {
			Variables.BlockMovement = false;
			Boss.Play();
			Variables.BlockFunctions = false;
			Part+=1;
		}
		
		if (Variables.AllEnemies == 0 && Made) {
			Boss.volume -= 1*Time.deltaTime;
		}
		
		if (Part == 4 && Variables.AllEnemies == 0){
			PlayerPrefs.SetInt("Progress",6);
			NpcScript.WhichText = NpcScript.TextPack.After_Boss_001;
			NpcScript.gui = true;
			Doors[0].Open = true;
			Part+=1;
		}
	}
	
	void OnGUI(){
		NpcScript.ShowGUI ();
	}
}
