/*
 * On the first Player entry, this makes one MakeArcher2, two MakeWarrior2 and five MakeSlime2
 * calls and closes Doors. Update reopens them once Variables.AllEnemies hits 0.
 */
using UnityEngine;

#pragma warning disable

public class Level_003_Room_Control_04 : Game_Control_Parent {

		bool Made;
		
		void OnTriggerEnter2D (Collider2D Hero) {
		
			if (Hero.tag == "Player") {
				
				if (!Made) {
				
					MakeArcher2 (28.9f,23.5f,2);
	
					MakeWarrior2 (19.6f,25.7f,0.4f,4);
					MakeWarrior2(7.3f,22.9f,1.7f,3);
					
					MakeSlime2(16.2f,18.7f);
					
					MakeSlime2 (6.7f,20.5f);
					
					MakeSlime2 (8.7f,26.2f);
					
					MakeSlime2 (24.6f,22.5f);
					
					MakeSlime2 (25.3f,26.1f);
					
					for (var i = 0; i <= Doors.Length-1; i++) {
			            Doors[i].Close = true;
					}
				
			        Made = true;
			    }
			}
		}
		
		/// <summary>
		/// Update runs every frame but acts only after Made is set; Destroy then stops later frames
		/// from reopening Doors.
		/// </summary>
		void Update () {
				
			if (Variables.AllEnemies == 0 && Made) {
				
				for (var i = 0; i <= Doors.Length-1; i++) {
			         Doors[i].Open = true;
				}
				
				Destroy (gameObject);
			}
		}
	}
