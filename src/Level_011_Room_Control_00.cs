/*
 * Spawns twenty enemies on the player's first entry: two archers, a knight, six warriors, eight
 * slimes and three Slime1. Closes Doors until Variables.AllEnemies is zero, then reopens them and
 * destroys itself.
 */
using UnityEngine;
 
public class Level_011_Room_Control_00 : Game_Control_Parent {
	
	private bool Made;
	
	void OnTriggerEnter2D (Collider2D Hero){
		
	if (Hero.tag=="Player"&&Made==false){
			MakeArcher(-18.3f,-19.6f,1);
			MakeArcher(5.8f,-19.6f,1);
			
			
			
			// The eight slimes form four columns 6.3 units apart at y -42 and -44.4.
			MakeSlime(-15.8f,-42);
			MakeSlime(-15.8f,-44.4f);
			
			MakeSlime(-9.5f,-42);
			MakeSlime(-9.5f,-44.4f);
			
			MakeSlime(-3.2f,-42);
			MakeSlime(-3.2f,-44.4f);
			
			MakeSlime(3.1f,-42);
			MakeSlime(3.1f,-44.4f);
			
			
			MakeKnight(-5.6f,-24);
			MakeWarrior(-15.2f,-32.7f,4.6f,3);
			MakeWarrior(3,-34.5f,4.6f,1);
			MakeSlime1(-10.0f,-24.7f);
			MakeSlime1(0,-24.5f);
			// These four warriors stand on the corners of a rectangle around the Slime1 at
			// (-6.1,-9.8), each with a different last argument, 1 to 4.
			MakeWarrior(-10.1f,-7.1f,2,3);
			MakeWarrior(-2.5f,-13.5f,2,1);
			MakeWarrior(-10.1f,-13.5f,2,2);
			MakeWarrior(-2.5f,-7.1f,2,4);
			MakeSlime1(-6.1f,-9.8f);
			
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
