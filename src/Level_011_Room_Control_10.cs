/*
 * Runs a boss room as a sequence on Part. The first player entry spawns the boss, closes Doors,
 * locks the hero and sets Part to 1. Update then walks the hero in, plays dialogue, starts the
 * fight and, once Variables.AllEnemies is zero, sets Progress to 4 and opens only Doors[0].
 */
using UnityEngine;
 
public class Level_011_Room_Control_10 : Game_Control_Parent {
	
	private bool Made;
	
	private int Part;
	
	public NPC NpcScript;
	
	public AudioSource Level;
	public AudioSource Boss;
	
	private Main_Hero HeroScript;
	 void OnTriggerEnter2D (Collider2D Hero){
		
	if (Hero.tag=="Player"&&Made==false){
	
	MakeBoss_000(-21,35);
	
		
		for (int i=0;i<=Doors.Length-1;i++){
	Doors[i].Close=true;
		}
	Made=true;
	
	Variables.BlockFunctions=true;
	
	
	HeroScript=Hero.GetComponent<Main_Hero>();
	
	Variables.BlockMovement=true;
	
	Part++;
	
		}
	}


	void Update (){
	
	
	// The hero walks by Movement(2) while the level music fades at 1 volume per second; at y 31.5
	// the music stops and the boss dialogue opens.
	if (Part==1){
	
	
		HeroScript.Movement(2);
		
		Level.volume-=1*Time.deltaTime;
		
		if (Main_hero.transform.position.y>=31.5f){
		
		
		NpcScript.WhichText=NpcScript.TextPack.Before_Boss_000;
		NpcScript.gui=true;
		
		
		Level.Stop();
		
		Part++;
		
		}
		
		}
	if (Part==2&&NpcScript.gui==false){
	
	
	Variables.BlockMovement=false;
	
	Boss.Play();
	
	Variables.BlockFunctions=false;
	
	
	Part++;
	
	
	
	}
	
	// This fade runs only after the trigger has fired, so it cannot run before the boss spawns.
	if (Variables.AllEnemies==0&&Made==true){
	
	Boss.volume-=1*Time.deltaTime;
	
	
	}
	
	// Part stops at 4 and the object is not destroyed, so this runs once.
	if (Part==3&&Variables.AllEnemies==0){
	
	PlayerPrefs.SetInt("Progress", 4);
	NpcScript.WhichText=NpcScript.TextPack.After_Boss_000;
	NpcScript.gui=true;
	
	Doors[0].Open=true;
	Part++;
	
	}
	
	
	}
	

void OnGUI (){

NpcScript.ShowGUI();

}

}
