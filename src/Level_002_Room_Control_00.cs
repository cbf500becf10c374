/*
 * On the first trigger entry by a Player-tagged collider, spawns four MakeSlime1 enemies at the
 * corners of the rectangle x -20.3 to -9.3, y -17.8 to -3.7, and closes every door.
 */
using UnityEngine;

public class Level_002_Room_Control_00 : Game_Control_Parent {

	bool Made = false;

	void OnTriggerEnter2D (Collider2D Hero) {
		
		if (Hero.tag == "Player" && Made == false) {

			MakeSlime1 (  -9.3f ,   -3.7f  );
			MakeSlime1 ( -20.3f ,   -3.7f  );
			MakeSlime1 ( -20.3f ,  -17.8f  );
			MakeSlime1 (  -9.3f ,  -17.8f  );

			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Close = true;

			}
			// Set only after spawning and closing, so any later entry into the trigger skips the
			// whole block.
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
