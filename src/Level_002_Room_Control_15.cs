/*
 * First Player entry spawns one MakeKnight1, one MakeArcher1 and two MakeSlime1 at x 15, closes
 * all doors and sets Made. Update reopens the doors and destroys this object when
 * Variables.AllEnemies is zero.
 */
using UnityEngine;

public class Level_002_Room_Control_15 : Game_Control_Parent {

	bool Made = false;
	
	void OnTriggerEnter2D (Collider2D Hero) {
		
		if (Hero.tag == "Player" && Made == false) {
			
			MakeKnight1 (  11.6f ,  -29.3f          );
			MakeArcher1 (  5.9f ,  -24.1f , 2 );

			MakeSlime1 (  15f ,  -33.8f             );
			MakeSlime1 (  15f ,  -28.9f             );
			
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
