/*
 * A single MakeKnight2 call runs on the first Player entry. Doors stay closed until
 * Variables.AllEnemies is 0, then they open and the controller destroys itself.
 */
using UnityEngine;

#pragma warning disable

public class Level_003_Room_Control_03 : Game_Control_Parent {

		bool Made;
		
		void OnTriggerEnter2D (Collider2D Hero) {
		
			if (Hero.tag == "Player") {
				
				if (!Made) {
				
					MakeKnight2 (33f,34.7f);
					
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
