/*
 * On first Player entry, makes eight spawn calls: one MakeKnight1, two MakeSlime1, one MakeArcher1
 * and four MakeWarrior1. It then closes all doors and sets Made.
 */
using UnityEngine;

public class Level_002_Room_Control_09 : Game_Control_Parent {

	bool Made = false;

	void OnTriggerEnter2D (Collider2D Hero) {
		
		if (Hero.tag == "Player" && Made == false) {
			
			MakeKnight1 (  37.5f ,  -25.9f        );
			MakeSlime1 (  48.3f ,  -16.3f         );
			MakeWarrior1 (  46.9f , -23.5f      , 0.5f , 1 );
			MakeArcher1 (  37.4f , -32.7f      , 1 );
			MakeWarrior1 (  31.2f , -26.6f      , 1f , 1 );
			MakeWarrior1 (  32.6f , -29.8f      , 1f , 3 );
			MakeWarrior1 (  42.2f , -29.8f      , 1f , 1 );
			MakeSlime1 (  39.5f , -25.7f          );

			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Close = true;

			}
			Made = true;

		}





	}



	void Update () {

		// Reopens the doors and destroys this controller on the first frame after the spawn in
		// which Variables.AllEnemies is zero.
		if (Variables.AllEnemies == 0 && Made == true) {
			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Open = true;

			}
			Destroy ( gameObject );
		}


	} 




}
