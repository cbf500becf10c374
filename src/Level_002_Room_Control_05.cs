/*
 * First Player entry spawns three MakeSlime1 enemies, two at x 19.6 and one at (23.5, -11.2), then
 * closes every door and sets Made. Update reopens the doors when Variables.AllEnemies reaches
 * zero.
 */
using UnityEngine;

public class Level_002_Room_Control_05 : Game_Control_Parent {

	bool Made = false;

	void OnTriggerEnter2D (Collider2D Hero) {
		
		if (Hero.tag == "Player" && Made == false) {
			
			MakeSlime1 (  19.6f ,  -9.4f          );
			MakeSlime1 (  19.6f , -13.1f          );
			MakeSlime1 (  23.5f , -11.2f          );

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
