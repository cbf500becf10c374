/*
 * On the first Player entry, this makes three MakeWarrior2 and two MakeSlime2 calls and closes
 * Doors. Once Variables.AllEnemies is 0, it opens them and destroys itself.
 */
using UnityEngine;

#pragma warning disable

public class Level_003_Room_Control_02 : Game_Control_Parent {

		bool Made;
		
		void OnTriggerEnter2D (Collider2D Hero) {
		
			if (Hero.tag == "Player") {
				
				if (!Made) {
				
					// All three warrior calls share 3.3f and 2; only the first argument differs
					// (28.6f, 33f and 37.2f).
					MakeWarrior2 (28.6f,2.3f,3.3f,2);
					MakeWarrior2 (37.2f,2.3f,3.3f,2);
					MakeWarrior2 (33f,2.3f,3.3f,2);
					
					MakeSlime2 (30.9f,8f);
					MakeSlime2 (35.2f,12.9f);
					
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
