/*
 * The first Player entry makes one MakeKnight2 call and five MakeSlime2 calls and closes Doors. On
 * each frame, Update checks Variables.AllEnemies and, at 0, opens Doors and destroys the object.
 */
using UnityEngine;

#pragma warning disable

public class Level_003_Room_Control_05 : Game_Control_Parent {

		bool Made;
		
		void OnTriggerEnter2D (Collider2D Hero) {
		
			if (Hero.tag == "Player") {
				
				if (!Made) {
				
					MakeKnight2(-1.8f,34.6f);
					
					MakeSlime2 (-10.7f,33.7f);
										
					MakeSlime2 (-6.1f,32.5f);
										
					MakeSlime2 (2.3f,32.3f);
					
					MakeSlime2 (3.8f,36f);
					
					MakeSlime2 (9.3f,36.4f);
					
					for (var i = 0; i <= Doors.Length-1; i++) {
			            Doors[i].Close = true;
					}
				
			        Made = true;
			    }
			}
		}
		
		void Update () {
				
			// Checking Made keeps a count of 0 from opening Doors before anything has spawned.
			if (Variables.AllEnemies == 0 && Made) {
				
				for (var i = 0; i <= Doors.Length-1; i++) {
			         Doors[i].Open = true;
				}
				
				Destroy (gameObject);
			}
		}
	}
