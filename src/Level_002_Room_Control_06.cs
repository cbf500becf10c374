/*
 * First Player entry spawns three MakeSlime1 enemies, two at y -17.8 and one midway between them
 * at (19.5, -19.4), then closes every door. Update reopens the doors when Variables.AllEnemies is
 * zero.
 */
using UnityEngine;

public class Level_002_Room_Control_06 : Game_Control_Parent {

	bool Made = false;

	void OnTriggerEnter2D (Collider2D Hero) {
		
		if (Hero.tag == "Player" && Made == false) {
			
			MakeSlime1 (  14.6f ,  -17.8f         );
			MakeSlime1 (  24.4f ,  -17.8f         );
			MakeSlime1 (  19.5f , -19.4f          );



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
