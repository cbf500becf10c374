/*
 * On first Player entry, makes fourteen spawn calls, seven MakeWarrior1 and seven MakeSlime1, then
 * closes every door and sets Made.
 */
using UnityEngine;

public class Level_002_Room_Control_29 : Game_Control_Parent {

	bool Made = false;
	
	void OnTriggerEnter2D (Collider2D Hero) {
		
		if (Hero.tag == "Player" && Made == false) {

			MakeWarrior1 (  -15.8f , 5.3f , 1f , 1 );
			MakeWarrior1 (  -14f , 5.3f , 1f , 3 );
			MakeWarrior1 (  -14.9f , 6f , 0.8f , 2 );
			MakeSlime1 (  -19.9f , 1.8f);
			MakeSlime1 (  -9.8f , 1.8f);
			MakeSlime1 (  -19.9f , 8.1f);

			// These four warriors sit at the corners of x -9.6 to -6.1, y 13.5 to 17, and each
			// takes a different int argument from 1 to 4.
			MakeWarrior1 (  -6.1f , 13.5f , 0.8f, 3 );
			MakeWarrior1 (  -6.1f , 17f , 0.8f, 2 );
			MakeWarrior1 (  -9.6f , 17f , 0.8f, 1 );
			MakeWarrior1 (  -9.6f , 13.5f , 0.8f, 4 );
			MakeSlime1 (  -7.9f , 15.5f);
			MakeSlime1 (  -12.6f , 20f);

			MakeSlime1 (  -11.3f , 9.8f);
			MakeSlime1 (  -3.4f , 10.6f);


			
			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Close = true;

			}
			Made = true;

		}
		
	}
	
	void Update () {
		
		// Reopens the doors and destroys this controller on the first frame after entry in which
		// Variables.AllEnemies is zero.
		if (Variables.AllEnemies == 0 && Made == true) {
			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Open = true;
				
			}
			Destroy ( gameObject );
		}
		
		
	} 
	
	
	
	
}
