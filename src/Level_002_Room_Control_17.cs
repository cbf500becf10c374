/*
 * On first Player entry, spawns four MakeWarrior1 and five MakeSlime1 enemies, then closes all
 * doors. Four of the slimes sit at the corners of x -37.1 to -23.7, y -18 to -3.7, and one sits at
 * (-30.6, -10.7).
 */
using UnityEngine;

public class Level_002_Room_Control_17 : Game_Control_Parent {

	bool Made = false;
	
	void OnTriggerEnter2D (Collider2D Hero) {
		
		if (Hero.tag == "Player" && Made == false) {

			MakeWarrior1 (  -28.2f ,  -12.9f  , 1f , 2 );
			MakeWarrior1 (  -32.6f,    -8.5f  , 1f , 4 );
			MakeWarrior1 (  -31.9f ,   -7.7f  , 0.7f,3 );
			MakeWarrior1 (  -28.9f,   -13.7f  , 0.7f , 1 );

			MakeSlime1 (  -37.1f,    -3.7f             );
			MakeSlime1 (  -37.1f,   -18f               );
			MakeSlime1 (  -23.7f,  -18f                );
			MakeSlime1 (  -23.7f,    -3.7f             );
			MakeSlime1 (  -30.6f,  -10.7f              );

			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Close = true;

			}
			// Only after this can Update act on a zero Variables.AllEnemies.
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
