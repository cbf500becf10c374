/*
 * Spawns one archer from MakeArcher3 and one from MakeArcher2 on the player's first entry, closing
 * Doors until Variables.AllEnemies falls to zero.
 */
using UnityEngine;
 
public class Level_004_Room_Control_22 : Game_Control_Parent {
	
	private bool Made;
	
	void OnTriggerEnter2D (Collider2D Hero){
		
	if (Hero.tag=="Player"&&Made==false){
			
	MakeArcher3(29.4f,36.3f,2);
			
	MakeArcher2(22.4f,36.3f,2);
			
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
