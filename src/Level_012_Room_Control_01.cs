/*
 * Spawns three Slime2 in a column at x 18.2 on the player's first entry, closing Doors until
 * Variables.AllEnemies is zero, then reopens them and destroys itself.
 */
using UnityEngine;
 
public class Level_012_Room_Control_01 : Game_Control_Parent {
	
	private bool Made;
	
	void OnTriggerEnter2D (Collider2D Hero){
		
	if (Hero.tag=="Player"&&Made==false){
		
			MakeSlime2(18.2f,8.1f);
			MakeSlime2(18.2f,5.5f);
			MakeSlime2(18.2f,2.7f);
			
			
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
