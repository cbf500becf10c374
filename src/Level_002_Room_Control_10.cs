/*
 * Spawns two MakeWarrior1 at y -38.4 and four MakeSlime1 at the corners of x 31.9 to 43, y -48.7
 * to -44.4 on first Player entry, then closes all doors.
 */
using UnityEngine;

public class Level_002_Room_Control_10 : Game_Control_Parent {

	bool Made = false;

	void OnTriggerEnter2D (Collider2D Hero) {
		
		if (Hero.tag == "Player" && Made == false) {
			
			MakeWarrior1 (  45f ,  -38.4f       , 1.1f , 1 );
			MakeWarrior1 (  29.8f , -38.4f      , 1.1f , 3 );
			
			MakeSlime1 (  31.9f , -44.4f          );
			MakeSlime1 (  31.9f , -48.7f          );
			MakeSlime1 (  43f , -44.4f          );
			MakeSlime1 (  43f , -48.7f          );

			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Close = true;

			}
			Made = true;

		}



	}



	/// <summary>
	/// Runs every frame but does nothing until Made is set, then waits for Variables.AllEnemies to
	/// reach zero.
	/// </summary>
	void Update () {

		if (Variables.AllEnemies == 0 && Made == true) {
			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Open = true;

			}
			Destroy ( gameObject );
		}


	} 




}
