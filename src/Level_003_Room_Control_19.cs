/*
 * On the first Player entry, this makes one MakeArcher2, one MakeKnight2 and six MakeSlime2 calls
 * and closes Doors. Update opens Doors and destroys this object when Variables.AllEnemies reaches
 * 0.
 */
using UnityEngine;

#pragma warning disable

public class Level_003_Room_Control_19 : Game_Control_Parent {

		bool Made;
		
		void OnTriggerEnter2D (Collider2D Hero) {
		
			if (Hero.tag == "Player") {
				
				// Without this guard, each re-entry before the room is cleared would run the whole
				// spawn block again.
				if (!Made) {
				
					MakeArcher2(25.4f,-16.6f,1);
					
					MakeKnight2(29.1f,-27.9f);
					
					MakeSlime2(31.6f,-32);
					MakeSlime2(26.3f,-27.9f);
					
					MakeSlime2(26.9f,-20.7f);
					MakeSlime2(30.6f,-24.4f);
					
					MakeSlime2(30.9f,-20.7f);
					MakeSlime2(26.9f,-24.4f);
					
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
