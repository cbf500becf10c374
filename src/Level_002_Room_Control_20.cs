/*
 * On first Player entry, spawns one MakeArcher1, three MakeWarrior1 and two MakeSlime1, then
 * closes all doors and sets Made. The slimes are at x -25.9, with y 20 and 2.8.
 */
using UnityEngine;

public class Level_002_Room_Control_20 : Game_Control_Parent {

	bool Made = false;
	
	void OnTriggerEnter2D (Collider2D Hero) {
		
		if (Hero.tag == "Player" && Made == false) {

			MakeArcher1 (  -30.3f ,  4.4f , 2 );

			MakeWarrior1 (  -33.1f ,  1.8f , 0.3f , 2 );
			MakeWarrior1 (  -34.8f ,  1.8f , 1f , 2 );
			MakeWarrior1 (  -34.8f ,  8.8f , 1f , 2 );

			MakeSlime1 (  -25.9f ,  20f             );
			MakeSlime1 (  -25.9f ,   2.8f           );
			
			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Close = true;

			}
			Made = true;

		}
		
	}
	
	void Update () {
		
		// Checked every frame after entry until the count is zero.
		if (Variables.AllEnemies == 0 && Made == true) {
			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Open = true;
				
			}
			Destroy ( gameObject );
		}
		
		
	} 
	
	
	
	
}
