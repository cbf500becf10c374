/*
 * First Player entry spawns one MakeKnight1 at (-20.5, 29.9) and six MakeSlime1 around it, closes
 * every door and sets Made.
 */
using UnityEngine;

public class Level_002_Room_Control_26 : Game_Control_Parent {

	bool Made = false;
	
	void OnTriggerEnter2D (Collider2D Hero) {
		
		if (Hero.tag == "Player" && Made == false) {
			
			MakeKnight1 (  -20.5f ,  29.9f          );

			MakeSlime1 (  -24.6f ,  33.8f          );
			MakeSlime1 (  -16f ,  25.9f          );
			MakeSlime1 (  -24.6f ,  25.9f          );
			MakeSlime1 (  -18f ,  33.8f          );
			MakeSlime1 (  -20.3f ,  25.9f          );
			MakeSlime1 (  -16f ,  29.9f          );

			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Close = true;

			}
			Made = true;

		}
		
	}
	
	void Update () {
		
		// Once Variables.AllEnemies is zero after that, the doors open and this object is
		// destroyed, which ends the per-frame check.
		if (Variables.AllEnemies == 0 && Made == true) {
			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Open = true;
				
			}
			Destroy ( gameObject );
		}
		
		
	} 
	
	
	
	
}
