/*
 * On first Player entry, spawns one MakeKnight1 at (-40.5, 29.9) and six MakeSlime1 around it,
 * then closes all doors. The slimes use x values -44.6, -40.3 and -36 and y values 25.9, 29.9 and
 * 33.8.
 */
using UnityEngine;

public class Level_002_Room_Control_22 : Game_Control_Parent {

	bool Made = false;
	
	void OnTriggerEnter2D (Collider2D Hero) {
		
		if (Hero.tag == "Player" && Made == false) {
			
			MakeKnight1 (  -40.5f ,  29.9f          );

			MakeSlime1 (  -44.6f ,  33.8f          );
			MakeSlime1 (  -36f ,  25.9f          );
			MakeSlime1 (  -44.6f ,  25.9f          );
			MakeSlime1 (  -36f ,  33.8f          );
			MakeSlime1 (  -40.3f ,  25.9f          );
			MakeSlime1 (  -44.6f ,  29.9f          );
			
			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Close = true;

			}
			Made = true;

		}
		
	}
	
	void Update () {
		
		// Update then reopens the doors and destroys this controller when Variables.AllEnemies is
		// zero.
		if (Variables.AllEnemies == 0 && Made == true) {
			for (int i = 0;i <= Doors.Length - 1;i ++) {
				Doors [ i ].Open = true;
				
			}
			Destroy ( gameObject );
		}
		
		
	} 
	
	
	
	
}
