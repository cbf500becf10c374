using UnityEngine;

/// <summary>
/// The boss room for Boss_003. The first player entry spawns the boss, seals the doors and blocks
/// control. In Part 1 the hero walks and the level music fades until y is at least 29. Part 2
/// returns control and starts the boss music after the dialogue. Part 3 saves Progress 10 and opens
/// the first door once no enemies remain.
/// </summary>
public class Level_014_Room_Control_04 : Game_Control_Parent {

	private bool Made;
	private int Part;
	private Main_Hero HeroScript;
	public NPC NpcScript;
	
	public AudioSource Level;
	public AudioSource Boss;
	
	void OnTriggerEnter2D(Collider2D Hero){
		if(Hero.tag == "Player" && !Made){
			MakeBoss_003(-0.8f,33f);
			for (int i = 0; i <= Doors.Length - 1; i++) {
				Doors [i].Close = true;
			}
			Made = true;
			
			Variables.BlockFunctions = true;
			HeroScript = Hero.GetComponent<Main_Hero> ();
			Variables.BlockMovement = true;
			
			Part += 1;
		}
	}
	
	void Update () {
		
		if (Part == 1) {
			HeroScript.Movement (2);
			Level.volume -= 1*Time.deltaTime;
			if(Main_hero.transform.position.y >= 29f){
				NpcScript.WhichText = NpcScript.TextPack.Before_Boss_003;
				NpcScript.gui = true;
				Level.Stop();
				Part+=1;
			}
		}
		
		if (Part == 2 && !NpcScript.gui) {
			Variables.BlockMovement = false;
			Boss.Play();
			Variables.BlockFunctions = false;
			Part+=1;
		}
		
		// The music drops by 1 per second, so full volume goes silent in about one second.
		if (Variables.AllEnemies == 0 && Made) {
			Boss.volume -= 1*Time.deltaTime;
		}
		
		if (Part == 3 && Variables.AllEnemies == 0){
			PlayerPrefs.SetInt("Progress",10);
			NpcScript.WhichText = NpcScript.TextPack.After_Boss_003;
			NpcScript.gui = true;
			Doors[0].Open = true;
			Part+=1;
		}
	}
	
	void OnGUI(){
		NpcScript.ShowGUI ();
	}
}
