/*
 * On first Player entry, spawns four MakeSlime1 and two MakeWarrior1 enemies, then closes all
 * doors and sets Made. Both warriors are at y -35 and share the arguments 1.5f and 2.
 */
using UnityEngine;

public class Level_002_Room_Control_13 : Game_Control_Parent {

	bool Made = false;
	
	void OnTriggerEnter2D (Collider2D Hero) {
		
		if (Hero.tag == "Player" && Made == false) {
			
			MakeSlime1 (  -16.3f ,  -30.6f             );
			MakeSlime1 (  -13f ,  -30.6f             );

			MakeWarrior1 (  -20.9f ,  -35f      , 1.5f , 2 );
			MakeWarrior1 (  -8.8f ,  -35f      , 1.5f , 2 );

			MakeSlime1 (  -4.9f ,  -33.6f             );
			MakeSlime1 (  -24.9f ,  -33.6f             );
			
			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Close = true;

			}
			Made = true;

		} 
		
	}
	
	void Update () {
		
		// Both conditions are needed, since Made alone would open the doors while enemies remain.
		if (Variables.AllEnemies == 0 && Made == true) {
			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Open = true;
				
			}
			Destroy ( gameObject );
		}
		
		
	} 
	
	
	
	
}
