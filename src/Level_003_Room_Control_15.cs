/*
 * On the first Player entry, this makes one MakeArcher2, five MakeWarrior2 and four MakeSlime2
 * calls and closes Doors. Update opens Doors and destroys the object once Variables.AllEnemies
 * reaches 0.
 */
using UnityEngine;

#pragma warning disable

public class Level_003_Room_Control_15 : Game_Control_Parent {

		bool Made;
		
		void OnTriggerEnter2D (Collider2D Hero) {
		
			if (Hero.tag == "Player") {
				
				if (!Made) {
				
					MakeArcher2(-25.6f,-18.3f,2);
					
					// All five MakeWarrior2 calls pass 1 and 4. Their first arguments are near
					// -27.8f or -23.6f, and their second arguments step down from -7.8f to -28.5f.
					MakeWarrior2 (-27.8f,-7.8f,1,4);
					MakeWarrior2 (-23.6f,-13.5f,1,4);
					
					MakeWarrior2 (-27.8f,-18.7f,1,4);
					MakeWarrior2 (-23.7f,-23.4f,1,4);
					
					MakeWarrior2 (-27.9f,-28.5f,1,4);
					
					MakeSlime2 (-21.8f,-15.1f);
					
					MakeSlime2 (-21.8f,-25.5f);
					
					MakeSlime2 (-29.5f,-30.7f);
					
					MakeSlime2 (-29.5f,-20.3f);
					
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
