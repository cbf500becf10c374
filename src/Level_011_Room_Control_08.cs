/*
 * Spawns a knight, three warriors and two slimes on the player's first entry and closes Doors;
 * Update opens them and destroys this controller when Variables.AllEnemies reaches zero.
 */
using UnityEngine;
 
public class Level_011_Room_Control_08 : Game_Control_Parent {
	
	private bool Made;
	
	void OnTriggerEnter2D (Collider2D Hero){
		
	if (Hero.tag=="Player"&&Made==false){
		
			MakeKnight(1.5f,19f);
			MakeWarrior(7.3f,24.5f,2.5f,1);
			MakeWarrior(-4.2f,12.5f,2.5f,3);
			MakeWarrior(-4.7f,24.5f,2.5f,4);
			
			MakeSlime(1.5f,22.6f);
	MakeSlime(1.5f,16.5f);
			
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
