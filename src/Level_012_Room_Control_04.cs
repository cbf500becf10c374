/*
 * Spawns one Knight1 and one Slime2 on the player's first entry and closes Doors; Update opens
 * them and destroys this controller when Variables.AllEnemies reaches zero.
 */
using UnityEngine;
 
public class Level_012_Room_Control_04 : Game_Control_Parent {
	
	private bool Made;
	
	void OnTriggerEnter2D (Collider2D Hero){
		
	if (Hero.tag=="Player"&&Made==false){
		
			MakeKnight1(15.4f,-12.6f);
			MakeSlime2(17.7f,-10.0f);
			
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
