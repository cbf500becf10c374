/*
 * Spawns five slimes along y 13.7 on the player's first entry and closes Doors; once
 * Variables.AllEnemies reaches zero, Update opens them and destroys this controller.
 */
using UnityEngine;
 
public class Level_012_Room_Control_00 : Game_Control_Parent {
	
	private bool Made;
	
	void OnTriggerEnter2D (Collider2D Hero){
		
	if (Hero.tag=="Player"&&Made==false){
			
	
	MakeSlime(-1.9f,13.7f);
	
	MakeSlime(2.9f,13.7f);
	
	MakeSlime(5.9f,13.7f);
	
	MakeSlime(8.9f,13.7f);
	
	MakeSlime(11.9f,13.7f);
	
	
			
			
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
