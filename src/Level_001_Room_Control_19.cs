/*
 * Locks the player in on first entry by a Player-tagged collider: spawns two MakeWarrior enemies
 * and one MakeSlime, closes all Doors and sets Made. Update then reopens the doors and destroys
 * this object once Variables.AllEnemies reaches zero.
 */
using UnityEngine;

public class Level_001_Room_Control_19 : Level_001_Control {

	bool Made = false;

	void OnTriggerEnter2D (Collider2D Hero) {

		if (Hero.tag == "Player" && Made == false) {

			MakeWarrior ( -6f , -6.6f , 0.8f , 3 );
			MakeWarrior ( -6f , -8.6f , 1f , 4 );
			MakeSlime ( -2.2f , -13f );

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
