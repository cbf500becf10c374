/*
 * When a Player-tagged collider first enters, this makes one MakeArcher2, two MakeWarrior2 and
 * four MakeSlime2 calls and closes Doors. It reopens them once Variables.AllEnemies is 0.
 */
using UnityEngine;

#pragma warning disable

public class Level_003_Room_Control_06 : Game_Control_Parent {

		bool Made;
		
		void OnTriggerEnter2D (Collider2D Hero) {
		
			if (Hero.tag == "Player") {
				
				if (!Made) {
				
					MakeArcher2 (2.8f,22.3f,2);
					
					MakeSlime2 (-14.3f,24.1f);
					
					// Both MakeWarrior2 calls in this room pass 0.8f and 3.
					MakeWarrior2(-9f,27.5f,0.8f,3);
					
					MakeSlime2 (-0.3f,24.2f);
					
					MakeWarrior2(-6.2f,20.6f,0.8f,3);
					
					MakeSlime2 (-8.7f,20.5f);
					
					MakeSlime2(-14.2f,18.2f);
					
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
