/*
 * On first Player entry, spawns one MakeArcher at x -21.8 and makes seven MakeWarrior calls along
 * y -51.7, from x -16.8 to 14.8, each with 0.5f and 4. It then closes every door.
 */
using UnityEngine;

public class Level_002_Room_Control_11 : Game_Control_Parent {

	bool Made = false;

	void OnTriggerEnter2D (Collider2D Hero) {
		
		if (Hero.tag == "Player" && Made == false) {
			
			MakeArcher (  -21.8f ,  -51.7f , 2 );
			MakeWarrior (  -16.8f ,  -51.7f, 0.5f , 4 );
			MakeWarrior (  -11.8f ,  -51.7f, 0.5f , 4 );
			MakeWarrior (  -6.8f ,  -51.7f, 0.5f , 4 );
			MakeWarrior (  -1.8f ,  -51.7f, 0.5f , 4 );
			MakeWarrior (   4.8f ,  -51.7f, 0.5f , 4 );
			MakeWarrior (   9.8f ,  -51.7f, 0.5f , 4 );
			MakeWarrior (  14.8f ,  -51.7f, 0.5f , 4 );

			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Close = true;

			}
			// Made also arms Update, which opens the doors once Variables.AllEnemies is zero.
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
