/*
 * On the first Player entry, this makes two MakeSlime2 calls that share the first argument -32.6f
 * and closes Doors. It reopens them and destroys itself once Variables.AllEnemies is 0.
 */
using UnityEngine;

#pragma warning disable

public class Level_003_Room_Control_10 : Game_Control_Parent {

		bool Made;
		
		void OnTriggerEnter2D (Collider2D Hero) {
		
			if (Hero.tag == "Player") {
				
				if (!Made) {
				
					MakeSlime2 (-32.6f,12.7f);
					
					MakeSlime2 (-32.6f,9.3f);
					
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
