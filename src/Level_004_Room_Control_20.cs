/*
 * Spawns one knight, one warrior and five slimes on the player's first entry and closes Doors;
 * Update reopens them and removes this controller once Variables.AllEnemies reaches zero.
 */
using UnityEngine;
 
public class Level_004_Room_Control_20 : Game_Control_Parent {
	
	private bool Made;
	
	void OnTriggerEnter2D (Collider2D Hero){
		
	if (Hero.tag=="Player"&&Made==false){
			
	MakeKnight3(4.2f,25.2f);
	MakeWarrior3(8.3f,22.3f,0.6f,2);
			
	MakeSlime3 (10.2f,25.1f);
	MakeSlime3 (10.2f,22.4f);
	MakeSlime3 (2.6f,23.9f);
	MakeSlime3 (4.4f,27.5f);
	MakeSlime3 (6.9f,27.5f);
	
			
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
