/*
 * Spawns one Knight1 and two Slime2 on the player's first entry and closes Doors; once
 * Variables.AllEnemies reaches zero, Update opens them and destroys this controller.
 */
using UnityEngine;
 
public class Level_012_Room_Control_03 : Game_Control_Parent {
	
	private bool Made;
	
	void OnTriggerEnter2D (Collider2D Hero){
		
	if (Hero.tag=="Player"&&Made==false){
		
			MakeKnight1(7.8f,0f);
			
			MakeSlime2(5.0f,8.3f);
			
			MakeSlime2(5.0f,2.7f);
			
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
