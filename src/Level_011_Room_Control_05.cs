/*
 * Spawns three Slime1 in a triangle on the player's first entry, closing Doors until
 * Variables.AllEnemies falls to zero, after which this controller opens them and destroys itself.
 */
using UnityEngine;
 
public class Level_011_Room_Control_05 : Game_Control_Parent {
	
	private bool Made;
	
	void OnTriggerEnter2D (Collider2D Hero){
		
	if (Hero.tag=="Player"&&Made==false){
			
	
	MakeSlime1(13f,21f);
	MakeSlime1(17f,21f);
	MakeSlime1(15f,23f);
	
			
			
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
