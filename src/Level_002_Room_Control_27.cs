/*
 * On first Player entry, spawns two MakeWarrior1 and two MakeSlime1 enemies, closes all doors and
 * sets Made. Update reopens the doors and destroys this controller when Variables.AllEnemies is
 * zero.
 */
using UnityEngine;

public class Level_002_Room_Control_27 : Game_Control_Parent {

	bool Made = false;
	
	void OnTriggerEnter2D (Collider2D Hero) {
		
		if (Hero.tag == "Player" && Made == false) {
			
			MakeWarrior1 (  -3.2f ,  35.7f , 0.8f , 4 );
			MakeWarrior1 (  -4.5f ,  33.7f , 1.2f , 1 );
			MakeSlime1 (  1.6f ,  34.6f);
			MakeSlime1 (  -6.3f ,  32.7f);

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
