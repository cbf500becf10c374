/*
 * On the first Player entry, one MakeWarrior2 and three MakeSlime2 calls run and Doors close.
 * Update opens Doors and destroys itself once Variables.AllEnemies is 0.
 */
using UnityEngine;

#pragma warning disable

public class Level_003_Room_Control_17 : Game_Control_Parent {

		bool Made;
		
		void OnTriggerEnter2D (Collider2D Hero) {
		
			if (Hero.tag == "Player") {
				
				if (!Made) {
				
					MakeWarrior2(-0.6f,-7.9f,1,3);
					
					// Two of the MakeSlime2 calls share the warrior's first argument, -0.6f.
					MakeSlime2(-0.6f,-6);
					
					MakeSlime2(-0.6f,-10.7f);
					
					MakeSlime2(3.8f,-10.7f);
					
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
