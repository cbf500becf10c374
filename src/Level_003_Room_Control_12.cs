/*
 * On the first Player entry, this makes seventeen spawn calls through seven different Make helpers
 * and closes Doors. It opens Doors and destroys itself when Variables.AllEnemies returns to 0.
 */
using UnityEngine;

#pragma warning disable

public class Level_003_Room_Control_12 : Game_Control_Parent {

		bool Made;
		
		void OnTriggerEnter2D (Collider2D Hero) {
		
			if (Hero.tag == "Player") {
				
				if (!Made) {
				
					MakeWarrior2 (-55.3f,-7.1f,1,3);
					MakeWarrior2 (-55.3f,-8.2f,1,3);
					MakeWarrior2 (-55.3f,-9.2f,1,3);
					
					MakeSlime2 (-49.6f,-9.6f);
					
					// Three warrior-and-slime pairs, one per helper variant, step the second
					// argument down by 2.2: -11.5f, -13.7f and -15.9f for the warriors, and
					// -12.6f, -14.8f and -17f for the slimes.
					MakeWarrior (-56.1f,-11.5f,0.7f,1);
					MakeSlime (-57.3f,-12.6f);
					
					MakeWarrior1 (-56.1f,-13.7f,0.7f,1);
					MakeSlime1 (-57.3f,-14.8f);
					
					MakeWarrior2 (-56.1f,-15.9f,0.7f,1);
					MakeSlime2 (-57.3f,-17f);
					
					MakeWarrior2 (-56.1f,-21.7f,0.7f,1);
					
					MakeWarrior2 (-58.8f,-19.9f,0.7f,3);
					
					MakeArcher2 (-55.2f,-29.3f,1);
					
					MakeWarrior2 (-54.1f,-17.7f,1.8f,4);
					
					MakeWarrior2 (-52.7f,-17.7f,1.8f,4);
					
					MakeWarrior2 (-51.3f,-17.7f,1.8f,4);
					
					MakeSlime2 (-52.8f,-15.2f);
					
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
