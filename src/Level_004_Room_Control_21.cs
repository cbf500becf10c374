/*
 * Spawns one archer and a row of seven slimes on the player's first entry and closes Doors; Update
 * reopens them and removes this controller once Variables.AllEnemies is zero.
 */
using UnityEngine;
 
public class Level_004_Room_Control_21 : Game_Control_Parent {
	
	private bool Made;
	
	void OnTriggerEnter2D (Collider2D Hero){
		
	if (Hero.tag=="Player"&&Made==false){
			
	MakeArcher3(-14.5f,33.0f,2);
	
	// The slimes sit 2 units apart along y 34.4, from x -8.5 to 3.5.
	MakeSlime3 (-8.5f,34.4f);
	MakeSlime3 (-6.5f,34.4f);
	MakeSlime3 (-4.5f,34.4f);
	MakeSlime3 (-2.5f,34.4f);
	MakeSlime3 (-0.5f,34.4f);
	MakeSlime3 (1.5f,34.4f);
	MakeSlime3 (3.5f,34.4f);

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
