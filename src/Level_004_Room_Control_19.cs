/*
 * Spawns four warriors and twelve slimes the first time the player enters this trigger, then
 * closes every door in Doors; Made keeps the wave from spawning twice.
 */
using UnityEngine;

public class Level_004_Room_Control_19 : Game_Control_Parent {
	
	private bool Made;
	
	void OnTriggerEnter2D (Collider2D Hero){
		
	if (Hero.tag=="Player"&&Made==false){
			
	MakeWarrior3(-2.1f,1.3f,1f,2);
	MakeWarrior3(3.5f,1.3f,1f,2);
	MakeWarrior3(-2.1f,7.0f,1f,2);
	MakeWarrior3(3.5f,7.0f,1f,2);
			
	MakeSlime3 (-6.2f,2.6f);
	MakeSlime3 (0.7f,8.3f);
	MakeSlime3 (-2.0f,6.6f);
	MakeSlime3 (3.4f,6.6f);
	MakeSlime3 (7.9f,2.5f);
	MakeSlime3 (7.9f,-1.6f);
	MakeSlime3 (3.4f,-1.6f);
	MakeSlime3 (-6.4f,10.0f);
	MakeSlime3 (-6.4f,14.3f);
	MakeSlime3 (-1.9f,14.3f);
	MakeSlime3 (3.4f,14.3f);
	MakeSlime3 (7.9f,14.3f);
			
	for (int i=0;i<=Doors.Length-1;i++){
	Doors[i].Close=true;
				}
	Made=true;
		}
	}
	void Update(){
	
	// Checked every frame; only after the wave has spawned does an enemy count of zero open all
	// Doors and destroy this controller, so the check runs once.
	if (Variables.AllEnemies==0&&Made==true){
	for (int i=0;i<=Doors.Length-1;i++){
	Doors[i].Open=true;
			}
	Destroy(gameObject);
		}
	}
}
