/*
 * On the first Player entry, this makes three MakeWarrior2, eight MakeSlime2 and one MakeArcher2
 * call and closes Doors. When Variables.AllEnemies is 0, Update opens Doors and destroys the
 * object.
 */
using UnityEngine;

#pragma warning disable

public class Level_003_Room_Control_20 : Game_Control_Parent {

		bool Made;
		
		void OnTriggerEnter2D (Collider2D Hero) {
		
			if (Hero.tag == "Player") {
				
				if (!Made) {
				
					MakeWarrior2(37.7f,-14.4f,0.8f,2);
					MakeSlime2(34.7f,-10.8f);
					
					// Seven MakeSlime2 calls form a column at the first argument 35.5f, with the
					// second argument stepping by -2 from -15 to -27 (-15 - 6 × 2 = -27).
					MakeSlime2(35.5f,-15);
					MakeSlime2(35.5f,-17);
					MakeSlime2(35.5f,-19);
					MakeSlime2(35.5f,-21);
					MakeSlime2(35.5f,-23);
					MakeSlime2(35.5f,-25);
					MakeSlime2(35.5f,-27);
					
					MakeWarrior2(38,-22.9f,0.6f,4);
					
					MakeWarrior2(38,-18.2f,0.6f,4);
					
					MakeArcher2 (40.5f,-26,1);
					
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
