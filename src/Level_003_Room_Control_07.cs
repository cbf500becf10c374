/*
 * On the first Player entry, one MakeWarrior2 and two MakeSlime2 calls run and Doors close. When
 * Variables.AllEnemies falls to 0, Update opens Doors and destroys this object.
 */
using UnityEngine;

#pragma warning disable

public class Level_003_Room_Control_07 : Game_Control_Parent {

		bool Made;
		
		void OnTriggerEnter2D (Collider2D Hero) {
		
			if (Hero.tag == "Player") {
				
				if (!Made) {
				
					MakeWarrior2(-18.1f,26.5f,1.7f,2);
					
					MakeSlime2 (-23.3f,25.1f);
					
					MakeSlime2(-17.4f,19.1f);
					
					for (var i = 0; i <= Doors.Length-1; i++) {
			            Doors[i].Close = true;
					}
				
			        // Made also blocks respawning if the player re-enters before the room is
			        // cleared.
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
