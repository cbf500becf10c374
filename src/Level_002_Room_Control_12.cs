/*
 * First Player entry spawns two MakeArcher1 enemies, with last arguments 2 and 1, and one
 * MakeKnight1, then closes the doors. Update reopens them and destroys this controller when
 * Variables.AllEnemies is zero.
 */
using UnityEngine;

public class Level_002_Room_Control_12 : Game_Control_Parent {

	bool Made = false;
	
	void OnTriggerEnter2D (Collider2D Hero) {
		
		if (Hero.tag == "Player" && Made == false) {
			
			MakeArcher1 (  -37.8f ,  -48.8f , 2 );
			MakeArcher1 (  -32.2f , -45.1f, 1 );
			MakeKnight1 (  -31.2f ,  -48.8f            );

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
