/*
 * An ambush room. The first player entry spawns 22 enemies (six archers, one knight, seven Slime2
 * and eight Slime3) and closes every inherited door. Update reopens the doors once the enemy count
 * reaches zero.
 */
using UnityEngine;

public class Level_013_Room_Control_00 : Game_Control_Parent {

	private bool Made;

	void OnTriggerEnter2D(Collider2D Hero){
		if(Hero.tag == "Player" && !Made){
			MakeArcher2 (8.8f,-20.9f,2);
			MakeArcher2 (-8.8f,-20.9f,2);
			MakeArcher2 (13.3f,-8.7f,2);
			MakeArcher2 (-13.3f,-8.7f,2);
			MakeArcher2 (-18f,3.4f,2);
			MakeArcher2 (18f,3.4f,2);
			
			MakeKnight2(0f,-11f);
			
			MakeSlime2(-4.1f,-20.9f);
			MakeSlime2(4f,-20.9f);
			MakeSlime2(-4.1f,-26.1f);
			MakeSlime2(4f,-26.1f);
			MakeSlime2(0f,-23f);
			MakeSlime2(-2.3f,-16.4f);
			MakeSlime2(2.3f,-16.4f);
			
			MakeSlime3(-4.4f,-9.5f);
			MakeSlime3(4.4f,-14.2f);
			MakeSlime3(-4.2f,3f);
			MakeSlime3(-10.7f,-1.8f);
			MakeSlime3(-10.7f,3f);
			MakeSlime3(4.2f,3f);
			MakeSlime3(10.7f,-1.8f);
			MakeSlime3(10.7f,3f);
			
		
			for (int i = 0; i <= Doors.Length - 1; i++) {
				Doors [i].Close = true;
			}
			Made = true;
		}
	}
	
	void Update(){
		// Made stops an untouched room from opening its doors early. Destroying this object ends
		// the check after the doors have opened once.
		if (Variables.AllEnemies == 0 && Made) {
			for (int i = 0; i <= Doors.Length - 1; i++) {
				Doors [i].Open = true;
			}
			Destroy (this.gameObject);
		}
	}
}
