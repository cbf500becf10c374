/*
 * On the first Player entry, this makes fourteen spawn calls (MakeArcher2, MakeKnight2,
 * MakeWarrior2, MakeSlime2 and two MakeSlime1) and closes Doors. Update reopens Doors and destroys
 * the object once Variables.AllEnemies is 0.
 */
using UnityEngine;

#pragma warning disable

public class Level_003_Room_Control_11 : Game_Control_Parent {

		bool Made;
		
		void OnTriggerEnter2D (Collider2D Hero) {
		
			if (Hero.tag == "Player") {
				
				if (!Made) {
				
					MakeArcher2(-47.2f,0.9f,2);
					
					MakeKnight2(-42f,0.7f);
					
					MakeSlime2(-41.3f,12.4f);
					
					// Five calls share the first argument -49.4f: two warrior calls at 13f and
					// -1.9f, and then MakeSlime1, MakeSlime2 and MakeSlime1 at 1.9f, 6.1f and 10f.
					MakeWarrior2(-49.4f,13f,1,4);
					
					MakeWarrior2 (-49.4f,-1.9f,1,2);
						
					MakeSlime1(-49.4f,1.9f);
					
					MakeSlime2(-49.4f,6.1f);
					
					MakeSlime1(-49.4f,10f);
					
					
					MakeSlime2(-38.4f,-13.4f);
					
					MakeSlime2(-33.6f,-7.5f);
					
					MakeWarrior2(-35.9f,-12.3f,0.8f,2);
					
					MakeWarrior2(-35.6f,-5f,0.4f,1);
					
					MakeWarrior2(-38.2f,-3f,0.4f,3);
					
					MakeSlime2(-42.2f,-3.7f);
					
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
