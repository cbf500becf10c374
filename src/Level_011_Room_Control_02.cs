/*
 * Spawns fourteen slimes and two Slime1 in two rows, at y 3.7 and y 0, on the player's first
 * entry, and closes Doors until Variables.AllEnemies reaches zero.
 */
using UnityEngine;
 
public class Level_011_Room_Control_02 : Game_Control_Parent {
	
	private bool Made;
	
	void OnTriggerEnter2D (Collider2D Hero){
		
	if (Hero.tag=="Player"&&Made==false){
			
	
	// Columns are 3 units apart from x -20.8 to 3.2, with one column at -5.8 skipped; the Slime1
	// pair ends the rows at x 6.2.
	MakeSlime(-20.8f,3.7f);
	MakeSlime(-20.8f,0);
	
	MakeSlime(-17.8f,3.7f);
	MakeSlime(-17.8f,0);
	
	MakeSlime(-14.8f,3.7f);
	MakeSlime(-14.8f,0);
	
	MakeSlime(-11.8f,3.7f);
	MakeSlime(-11.8f,0);
	
	MakeSlime(-8.8f,3.7f);
	MakeSlime(-8.8f,0);
	
	
	MakeSlime(-2.8f,3.7f);
	MakeSlime(-2.8f,0);
	
	MakeSlime(0.2f,3.7f);
	MakeSlime(0.2f,0);
	
	MakeSlime(3.2f,3.7f);
	MakeSlime(3.2f,0);
	
	
	MakeSlime1(6.2f,3.7f);
	MakeSlime1(6.2f,0);
	
	
			
			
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
