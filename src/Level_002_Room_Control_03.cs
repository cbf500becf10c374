/*
 * On first Player entry, makes eleven spawn calls, eight MakeSlime1 and three MakeWarrior1, then
 * closes all doors. Update reopens them after Variables.AllEnemies drops to zero.
 */
using UnityEngine;

public class Level_002_Room_Control_03 : Game_Control_Parent {

	bool Made = false;

	void OnTriggerEnter2D (Collider2D Hero) {
		
		if (Hero.tag == "Player" && Made == false) {

			MakeSlime1 (  13f , -14.5f          );
			MakeSlime1 (  16.2f , -14.5f        );
			MakeSlime1 (  13f , -8.3f        );
			MakeSlime1 (  16.2f , -8.3f        );

			MakeWarrior1 (  11.7f ,  -3.1f     , 2.1f , 1 );
			MakeWarrior1 (  -0.3f ,  -5.6f     , 2.1f , 3 );

			MakeSlime1 (  -1.6f , -0.4f        );
			MakeSlime1 (  -4.9f , -0.4f        );

			MakeWarrior1 (  -0.7f ,  3.6f      , 1f , 3 );

			MakeSlime1 (  11.4f , 3.6f        );
			MakeSlime1 (  15.4f , 3.6f        );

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
			// Destroying the object ends the per-frame check, so the doors are opened only once.
			Destroy ( gameObject );
		}


	} 




}
