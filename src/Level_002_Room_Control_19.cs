/*
 * First Player entry spawns four MakeWarrior1 with differing float and int arguments, plus one
 * MakeKnight1, and closes every door. Update opens the doors and destroys this controller when
 * Variables.AllEnemies is zero.
 */
using UnityEngine;

public class Level_002_Room_Control_19 : Game_Control_Parent {

	bool Made = false;
	
	void OnTriggerEnter2D (Collider2D Hero) {
		
		if (Hero.tag == "Player" && Made == false) {

			MakeWarrior1 (  -44f ,  14.5f , 1f , 1 );
			MakeWarrior1 (  -48.4f ,  10.8f , 0.5f , 2 );
			MakeWarrior1 (  -40.7f ,  11.6f , 0.6f , 2 );
			MakeWarrior1 (  -43.8f ,  17.8f , 0.3f , 4 );

			MakeKnight1 (  -49.9f ,  17.3f          );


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
