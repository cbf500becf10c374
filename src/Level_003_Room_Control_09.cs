/*
 * The first Player entry makes five MakeSlime2 calls and one MakeWarrior2 call and closes Doors.
 * Update reopens Doors and destroys this object once Variables.AllEnemies is 0.
 */
using UnityEngine;

#pragma warning disable

public class Level_003_Room_Control_09 : Game_Control_Parent {

		bool Made;
		
		void OnTriggerEnter2D (Collider2D Hero) {
		
			if (Hero.tag == "Player") {
				
				if (!Made) {
				
					MakeSlime2 (-14.4f,13.4f);
					
					MakeSlime2 (-10.4f,8.5f);
					
					MakeWarrior2 (-12.6f,5.6f,1.2f,4);
					
					MakeSlime2 (-14.5f,0.1f);
					
					MakeSlime2 (-10.6f,-3.1f);
					
					MakeSlime2 (-17f,-2.5f);
					
					for (var i = 0; i <= Doors.Length-1; i++) {
			            Doors[i].Close = true;
					}
				
			        Made = true;
			    }
			}
		}
		
		void Update () {
				
			if (Variables.AllEnemies == 0 && Made) {
				
				// The index runs from 0 to Doors.Length - 1, so every door is covered; an empty
				// array skips the loop.
				for (var i = 0; i <= Doors.Length-1; i++) {
			         Doors[i].Open = true;
				}
				
				Destroy (gameObject);
			}
		}
	}
