/*
 * Spawns a lone MakeKnight1 at (-29.7, -23.9) when a Player-tagged collider first enters, and
 * closes the doors. It reopens them once Variables.AllEnemies is zero.
 */
using UnityEngine;

public class Level_002_Room_Control_16 : Game_Control_Parent {

	bool Made = false;
	
	void OnTriggerEnter2D (Collider2D Hero) {
		
		if (Hero.tag == "Player" && Made == false) {
			
			MakeKnight1 (  -29.7f ,  -23.9f          );
			
			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Close = true;

			}
			Made = true;

		}
		
	}
	
	void Update () {
		
		if (Variables.AllEnemies == 0 && Made == true) {
			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Open = true;
				
			}
			Destroy ( gameObject );
		}
		
		
	} 
	
	
	
	
}
