/*
 * On first Player entry, makes twelve spawn calls: two MakeArcher1, four MakeWarrior1 and six
 * MakeSlime1. It then closes every door.
 */
using UnityEngine;

public class Level_002_Room_Control_14 : Game_Control_Parent {

	bool Made = false;
	
	void OnTriggerEnter2D (Collider2D Hero) {
		
		if (Hero.tag == "Player" && Made == false) {

			MakeArcher1 (  6.2f ,  -48.2f , 1 );
			MakeArcher1 (  0f , -48.1f , 1 );

			MakeWarrior1 (  10.2f ,  -45.5f      , 1f , 1 );
			MakeWarrior1 (  -4f   ,  -45.5f      , 1f , 3 );

			MakeWarrior1 (  12.8f ,  -40f      , 1f , 4 );
			MakeSlime1 (  14.8f ,  -40.4f             );
			MakeSlime1 (  14.8f ,  -43.6f             );
			MakeSlime1 (  3f ,  -40.4f             );
			MakeSlime1 (  3f ,  -44.6f             );
			
			MakeWarrior1 (  -6.7f ,  -40f      , 1f , 3 );
			MakeSlime1 (  -9.2f ,  -40.4f             );
			MakeSlime1 (  -0.2f ,  -43.6f             );
			
			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Close = true;

			}
			// Without this flag, each later entry would spawn the whole wave again and re-close
			// the doors.
			Made = true;

		}
		
	}
	
	void Update () {
		
		if (Variables.AllEnemies == 0 && Made == true) {
			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Open = true;
				
			}
			// Destroying the controller stops Update, so the open loop runs only once.
			Destroy ( gameObject );
		}
		
		
	} 
	
	
	
	
}
