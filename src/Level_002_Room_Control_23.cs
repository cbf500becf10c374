/*
 * On first Player entry, spawns one MakeKnight1, six MakeSlime1 within x -44.6 to -36 and y 41 to
 * 49, and one MakeArcher1 at (-45.9, 49.8). It then closes every door and sets Made.
 */
using UnityEngine;

public class Level_002_Room_Control_23 : Game_Control_Parent {

	bool Made = false;
	
	void OnTriggerEnter2D (Collider2D Hero) {
		
		if (Hero.tag == "Player" && Made == false) {
			
			MakeKnight1 (  -40.5f ,  45.1f          );
			
			MakeSlime1 (  -44.6f ,  49f          );
			MakeSlime1 (  -36f ,  41f          );
			MakeSlime1 (  -44.6f ,  41f          );
			MakeSlime1 (  -36f ,  49f          );
			MakeSlime1 (  -40.3f ,  49f          );
			MakeSlime1 (  -44.6f ,  45.1f          );

			MakeArcher1 (  -45.9f ,  49.8f , 1 );
			
			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Close = true;

			}
			Made = true;

		}
		
	}
	
	void Update () {
		
		// Opening needs both the flag and a zero Variables.AllEnemies, and the object is then
		// destroyed so this runs once.
		if (Variables.AllEnemies == 0 && Made == true) {
			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Open = true;
				
			}
			Destroy ( gameObject );
		}
		
		
	} 
	
	
	
	
}
