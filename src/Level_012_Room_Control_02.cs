/*
 * Spawns one Archer1, one Warrior1 and one Slime1 on the player's first entry and closes Doors;
 * Update opens them and destroys this controller once Variables.AllEnemies reaches zero.
 */
using UnityEngine;
 
public class Level_012_Room_Control_02 : Game_Control_Parent {
	
	private bool Made;
	
	void OnTriggerEnter2D (Collider2D Hero){
		
	if (Hero.tag=="Player"&&Made==false){
		
MakeArcher1(10.3f,-3.6f,2);
MakeWarrior1(13.6f,-1.7f,1,4);
MakeSlime1(18,-3.7f);
			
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
