/*
 * Fifteen spawn calls run on the first Player entry (one MakeKnight2, one MakeArcher2, four
 * MakeWarrior2 and nine MakeSlime2), and Doors close. Once Variables.AllEnemies is 0, Update opens
 * Doors and destroys this object.
 */
using UnityEngine;

#pragma warning disable

public class Level_003_Room_Control_16 : Game_Control_Parent {

		bool Made;
		
		void OnTriggerEnter2D (Collider2D Hero) {
		
			if (Hero.tag == "Player") {
				
				if (!Made) {
				
					MakeKnight2(-45.4f,22.9f);
					
					MakeWarrior2 (-46.9f,18.7f,1,2);
					MakeWarrior2 (-43.5f,18.7f,1,2);
					
					MakeWarrior2 (-55.3f,23.8f,1.2f,3);
					MakeWarrior2 (-35.2f,23.8f,1.2f,1);
					
					// These three MakeSlime2 calls and the three below follow one pattern: two
					// share the second argument 25.4f, and a third is at 22.2f.
					MakeSlime2 (-33.9f,25.4f);
					MakeSlime2 (-31.9f,25.4f);
					MakeSlime2 (-33f,22.2f);
					
					MakeSlime2 (-58.5f,25.4f);
					MakeSlime2 (-56.4f,25.4f);
					MakeSlime2 (-57.5f,22.2f);
					
					MakeArcher2 (-48.6f,28.5f,1);
					
					MakeSlime2(-47.6f,26.1f);
					MakeSlime2(-45.2f,26.1f);
					MakeSlime2(-42.8f,26.1f);
					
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
