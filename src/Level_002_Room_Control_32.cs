/*
 * Makes eighteen spawn calls and shuts Doors the first time a Player-tagged collider enters. On
 * each frame after that, it opens Doors and removes itself when Variables.AllEnemies drops to 0.
 */
using UnityEngine;

#pragma warning disable

public class Level_002_Room_Control_32 : Game_Control_Parent {

		bool Made;
		
		void OnTriggerEnter2D (Collider2D Hero) {
		
			if (Hero.tag == "Player") {
				
				if (!Made) {
					
					// The last argument follows the group: 2 where the second argument is 9.9f, 3
					// for first argument 32.2f, 4 for 21.9f and 1 for 43.9f.
					MakeWarrior1(35.5f,9.9f,0.6f,2);
					MakeWarrior1(32.2f,13.2f,0.6f,3);
					MakeWarrior1(32.2f,18.6f,0.6f,3);
					MakeWarrior1(35.5f,21.9f,0.6f,4);
					MakeWarrior1(40.7f,21.9f,0.6f,4);
					MakeWarrior1(43.9f,18.6f,0.6f,1);
					MakeWarrior1(43.9f,13.2f,0.6f,1);
					MakeWarrior1(40.9f,9.9f,0.6f,2);
					
					MakeSlime1 (42.5f,11.4f);
					MakeSlime1 (33.9f,19f);
					MakeSlime1 (42.5f,19f);
					MakeSlime1 (33.9f,11.4f);
					
					MakeArcher1(36.4f,25.7f,1);
					MakeArcher1(48.1f,17.7f,2);
					
					MakeSlime (34.5f,16f);
					MakeSlime (38.2f,19.3f);
					MakeSlime (38.2f,12.1f);
					MakeSlime (42.1f,16.2f);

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
