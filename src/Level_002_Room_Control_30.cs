/*
 * The first time a Player-tagged collider enters this trigger, it makes eight spawn calls through
 * the inherited Make helpers and closes every door. Update then waits until Variables.AllEnemies
 * reaches 0, opens the doors and destroys this object.
 */
using UnityEngine;

#pragma warning disable

public class Level_002_Room_Control_30 : Game_Control_Parent {

		bool Made;
		
		void OnTriggerEnter2D (Collider2D Hero) {
		
			if (Hero.tag == "Player") {
				
				if (!Made) {
				
					MakeWarrior1(4.3f,29.8f,0.5f,4);
					MakeWarrior1(7.6f,29.8f,0.5f,4);
					MakeWarrior1(4.3f,21.2f,0.5f,4);
					MakeWarrior1(7.6f,21.2f,0.5f,4);
					
					MakeArcher1(10.5f,8.7f,1);
					
					MakeSlime1 (1.8f,24.5f);
					MakeSlime1 (10.2f,15.3f);
					MakeSlime1 (10.2f,24.5f);
					
					for (var i = 0; i <= Doors.Length-1; i++) {
			            Doors[i].Close = true;
					}
					
			        Made = true;
			    }
			}
		}
		
		void Update () {
				
			// This relies on the spawns raising Variables.AllEnemies before the next Update runs;
			// if they do not, the Doors reopen at once.
			if (Variables.AllEnemies == 0 && Made) {
				
				for (var i = 0; i <= Doors.Length-1; i++) {
			         Doors[i].Open = true;
				}
				
				Destroy (gameObject);
			}
		}
	}
