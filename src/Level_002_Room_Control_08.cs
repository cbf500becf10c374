/*
 * First Player entry spawns one MakeArcher1 and four MakeSlime1 enemies and closes every door.
 * Made blocks any repeat.
 */
using UnityEngine;

public class Level_002_Room_Control_08 : Game_Control_Parent {

	bool Made = false;

	void OnTriggerEnter2D (Collider2D Hero) {
		
		if (Hero.tag == "Player" && Made == false) {
			
			MakeArcher1 (  52.7f ,  -4f     , 2 );
			MakeSlime1 (  35.6f ,  -4.9f           );
			MakeSlime1 (  40f ,  -4.9f             );
			MakeSlime1 (  40f ,   0.2f             );
			MakeSlime1 (  46.8f ,  0.2f             );

			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Close = true;

			}
			Made = true;

		}



	}



	void Update () {

		// Checked every frame. With Made set, the doors open only once Variables.AllEnemies reads
		// zero.
		if (Variables.AllEnemies == 0 && Made == true) {
			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Open = true;

			}
			Destroy ( gameObject );
		}


	} 




}
