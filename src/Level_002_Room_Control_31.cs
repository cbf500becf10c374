/*
 * On the first Player entry, this locks the room after eleven spawn calls, and unlocks it once
 * Variables.AllEnemies is 0.
 */
using UnityEngine;

#pragma warning disable

public class Level_002_Room_Control_31 : Game_Control_Parent {

		/// <summary>
		/// Made is set only after spawning, so later trigger entries skip the spawn block.
		/// </summary>
		bool Made;
		
		void OnTriggerEnter2D (Collider2D Hero) {
		
			if (Hero.tag == "Player") {
				
				if (!Made) {
					
					MakeWarrior1(17f,24.9f,0.7f,1);
					MakeWarrior1(22.5f,24.9f,0.7f,3);
					MakeWarrior1(17f,16f,0.7f,1);
					
					MakeWarrior1(21.1f,18.8f,0.5f,2);

					MakeSlime1 (15.5f,22.8f);
					MakeSlime1 (15.5f,17.9f);
					MakeSlime1 (18.5f,19.9f);
					MakeSlime1 (15.1f,29f);
					MakeSlime1 (24.1f,29f);
					MakeSlime1 (23.9f,12.4f);
					
					MakeArcher1(15f,8.8f,1);
					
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
				
				// Destroying the object ends its Update checks, so the doors are opened just once.
				Destroy (gameObject);
			}
		}
	}
