/*
 * Spawns four warriors and ten slimes on the player's first entry and closes Doors; Update reopens
 * them and destroys this controller when Variables.AllEnemies is zero.
 */
using UnityEngine;
 
public class Level_004_Room_Control_23 : Game_Control_Parent {
	
	private bool Made;
	
	void OnTriggerEnter2D (Collider2D Hero){
		
	if (Hero.tag=="Player"&&Made==false){
			
	// The four warriors stand on the corners of a 1-unit square, and each gets a different last
	// argument, 1 to 4.
	MakeWarrior3(-21.8f,23.8f,0.7f,2);
	MakeWarrior3(-20.8f,23.8f,0.7f,3);
	MakeWarrior3(-20.8f,22.8f,0.7f,4);
	MakeWarrior3(-21.8f,22.8f,0.7f,1);
	
			
	// Nine of the ten slimes form a grid of three columns at x -24.36, -21.2 and -18.4.
	MakeSlime3 (-23.9f,19.2f);
	MakeSlime3 (-24.36f,29.0f);
	MakeSlime3 (-21.2f,29.0f);
	MakeSlime3 (-18.4f,29.0f);
	MakeSlime3 (-18.4f,30.4f);
	MakeSlime3 (-24.36f,30.4f);
	MakeSlime3 (-21.2f,30.4f);
	MakeSlime3 (-18.4f,36.8f);
	MakeSlime3 (-24.36f,36.8f);
	MakeSlime3 (-21.2f,36.8f);
			
			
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
