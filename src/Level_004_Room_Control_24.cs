/*
 * Spawns one knight and two archers on the player's first entry and closes Doors; once
 * Variables.AllEnemies reaches zero, Update opens them and destroys this controller.
 */
using UnityEngine;
 
public class Level_004_Room_Control_24 : Game_Control_Parent {
	
	private bool Made;
	
	void OnTriggerEnter2D (Collider2D Hero){
		
	if (Hero.tag=="Player"&&Made==false){
			
			MakeKnight3(-33.5f,31.4f);
			
			MakeArcher3(-38.6f,29.6f,2);
			MakeArcher3(-33.0f,20.6f,1);
			
			for (int i=0;i<=Doors.Length-1;i++){
				Doors[i].Close=true;
				}
			Made=true;
		}
	}
	void Update(){
		
		if (Variables.AllEnemies==0&&Made==true){
			for (int i=0;i<=Doors.Length-1;i++){
				Doors[i].Open=true;
			}
			Destroy(gameObject);
		}
	}
}
