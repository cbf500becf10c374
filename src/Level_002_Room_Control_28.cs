/*
 * Spawns two MakeWarrior1 at y 34.6, 1.1 apart, with int arguments 1 and 3, on first Player entry,
 * and closes the doors. It reopens them once Variables.AllEnemies is zero.
 */
using UnityEngine;

public class Level_002_Room_Control_28 : Game_Control_Parent {

	bool Made = false;
	
	void OnTriggerEnter2D (Collider2D Hero) {
		
		if (Hero.tag == "Player" && Made == false) {

			MakeWarrior1 (  12.2f ,  34.6f      , 1f , 1 );
			MakeWarrior1 (  13.3f ,  34.6f      , 1f , 3 );

			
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
