/*
 * This has the most spawn calls of these rooms: the first Player entry makes fifty-two calls (two
 * MakeArcher, two MakeArcher2, six MakeWarrior2 and forty-two MakeSlime) and closes Doors. Update
 * checks Variables.AllEnemies each frame and, at 0, opens Doors and destroys the object.
 */
using UnityEngine;

#pragma warning disable

public class Level_003_Room_Control_18 : Game_Control_Parent {

		bool Made;
		
		void OnTriggerEnter2D (Collider2D Hero) {
		
			if (Hero.tag == "Player") {
				
				if (!Made) {
				
					// The archer calls come in pairs for each first argument: MakeArcher at -18.6f
					// and MakeArcher2 at -14.9f, once for -16.6f and again for 14.3f.
					MakeArcher(-16.6f,-18.6f,1);
					MakeArcher2(-16.6f,-14.9f,1);
					
					MakeArcher(14.3f,-18.6f,1);
					MakeArcher2(14.3f,-14.9f,1);

					
					MakeWarrior2 (-11.7f,-32.7f,1,1);
					MakeWarrior2 (15.3f,-32.7f,1,3);
					
					MakeWarrior2 (-7.4f,-21.9f,1,4);
					MakeWarrior2 (-10.3f,-23.4f,1.1f,1);
					
					MakeWarrior2 (11.2f,-21.9f,1,4);
					MakeWarrior2 (14.1f,-23.4f,1.1f,3);
					
					
					MakeSlime (-4.1f,-16.3f);
					MakeSlime (0.1f,-18.7f);
					MakeSlime (3.1f,-18.7f);
					MakeSlime (7.9f,-16.3f);
					
					MakeSlime (-11.3f,-29.9f);
					MakeSlime (15.1f,-29.7f);
					
					MakeSlime (-11.4f,-26.6f);
					MakeSlime (-15.3f,-26.6f);
					
					MakeSlime (-11.4f,-21.4f);
					MakeSlime (-15.3f,-21.4f);
					
					MakeSlime (15.1f,-26.6f);
					MakeSlime (19.2f,-26.6f);
					
					MakeSlime (15.1f,-21.4f);
					MakeSlime (19.2f,-21.4f);
					
					// The 28 calls below form a 7 by 4 grid. The first arguments climb by 2 from
					// -4.3f to 7.7f (-4.3 + 6 × 2 = 7.7), and the rows start at -20.6f, -22.6f,
					// -24.6f and -26.6f.
					MakeSlime (-4.3f,-20.6f);
					MakeSlime (-2.3f,-20.6f);
					MakeSlime (-0.3f,-20.6f);
					MakeSlime (1.7f,-20.6f);
					MakeSlime (3.7f,-20.6f);
					MakeSlime (5.7f,-20.6f);
					MakeSlime (7.7f,-20.6f);
					
					MakeSlime (-4.3f,-22.6f);
					MakeSlime (-2.3f,-22.6f);
					MakeSlime (-0.3f,-22.6f);
					MakeSlime (1.7f,-22.6f);
					MakeSlime (3.7f,-22.6f);
					MakeSlime (5.7f,-22.6f);
					MakeSlime (7.7f,-22.6f);
					
					MakeSlime (-4.3f,-24.6f);
					MakeSlime (-2.3f,-24.6f);
					MakeSlime (-0.3f,-24.6f);
					MakeSlime (1.7f,-24.6f);
					MakeSlime (3.7f,-24.6f);
					MakeSlime (5.7f,-24.6f);
					MakeSlime (7.7f,-24.6f);
					
					MakeSlime (-4.3f,-26.6f);
					MakeSlime (-2.3f,-26.6f);
					MakeSlime (-0.3f,-26.6f);
					MakeSlime (1.7f,-26.6f);
					MakeSlime (3.7f,-26.6f);
					MakeSlime (5.7f,-26.6f);
					MakeSlime (7.7f,-26.5f);
					
					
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
