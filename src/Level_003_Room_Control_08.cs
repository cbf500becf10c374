/*
 * On the first Player entry, this makes one MakeArcher2 and six MakeWarrior2 calls and closes
 * Doors. On each frame after that, it waits for Variables.AllEnemies to be 0, then opens Doors and
 * removes the controller.
 */
using UnityEngine;

#pragma warning disable

public class Level_003_Room_Control_08 : Game_Control_Parent {

		bool Made;
		
		void OnTriggerEnter2D (Collider2D Hero) {
		
			if (Hero.tag == "Player") {
				
				if (!Made) {
				
					MakeArcher2 (-16.9f,10.4f,2);
					
					// The six MakeWarrior2 calls differ in all four arguments; the last argument
					// is 1, 4 or 2.
					MakeWarrior2(-24.2f,0.7f,0.25f,1);
					
					MakeWarrior2(-24.2f,9,1.1f,4);
						
					MakeWarrior2(-21.1f,4.9f,0.9f,2);
					
					MakeWarrior2(-21.3f,11.6f,0.4f,1);
			
					MakeWarrior2(-18.8f,13.8f,1.3f,4);
					
					MakeWarrior2(-18.8f,2,1.3f,2);
					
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
