/*
 * Spawns two MakeArcher, five MakeWarrior1 and two MakeSlime1 enemies on first Player entry,
 * closes the doors and sets Made. Update reopens them once Variables.AllEnemies is zero.
 */
using UnityEngine;

public class Level_002_Room_Control_18 : Game_Control_Parent {

	bool Made = false;
	
	void OnTriggerEnter2D (Collider2D Hero) {
		
		if (Hero.tag == "Player" && Made == false) {
			
			MakeArcher (  -53f ,  0.7f , 2 );
			MakeArcher (  -49.5f ,  5.4f , 1 );
			// These four warriors form a column at x -48.3, with y stepping by 5 from -17.6 to
			// -2.6.
			MakeWarrior1 (  -48.3f ,  -17.6f     , 1.5f , 2 );
			MakeWarrior1 (  -48.3f ,  -12.6f     , 1.5f , 2 );
			MakeWarrior1 (  -48.3f ,   -7.6f     , 1.5f , 2 );
			MakeWarrior1 (  -48.3f ,   -2.6f     , 1.5f , 2 );
			
			MakeWarrior1 (  -46.7f ,    0.9f     , 1.2f, 3 );
			
			MakeSlime1 (  -43.5f,    -2.8f             );
			MakeSlime1 (  -43.5f,   -13.9f             );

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
