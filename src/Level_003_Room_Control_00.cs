/*
 * On the player's first entry, this makes two MakeWarrior2 and five MakeSlime2 calls and closes
 * Doors. Update reopens them and destroys the object when Variables.AllEnemies is 0.
 */
using UnityEngine;

#pragma warning disable

public class Level_003_Room_Control_00 : Game_Control_Parent {

		bool Made;
		
		void OnTriggerEnter2D (Collider2D Hero) {
		
			if (Hero.tag == "Player") {
				
				if (!Made) {
				
					MakeWarrior2 (-2.6f,4,1,4);
					MakeWarrior2 (6.4f,4,1,4);
					
					MakeSlime2 (1.6f,0);
					
					MakeSlime2 (-5.6f,11.3f);
					MakeSlime2 (-5.6f,4.2f);
					MakeSlime2 (9.4f,11.3f);
					MakeSlime2 (9.4f,4.2f);
					
					// With an empty Doors array, this loop does nothing.
					for (var i = 0; i <= Doors.Length-1; i++) {
			            Doors[i].Close = true;
					}
				
			        Made = true;
			    }
			}
		}
		
		void Update () {
				
			if (Variables.AllEnemies == 0 && Made) {
				
				for (var i = 0; i <= Doors.Length-1; i++) {
			         Doors[i].Open = true;
				}
				
				Destroy (gameObject);
			}
		}
	}
