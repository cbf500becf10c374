/*
 * The first Player entry makes three MakeWarrior2 and three MakeSlime2 calls and closes Doors. On
 * each later frame, a Variables.AllEnemies value of 0 opens Doors and destroys this controller.
 */
using UnityEngine;

#pragma warning disable

public class Level_003_Room_Control_14 : Game_Control_Parent {

		bool Made;
		
		void OnTriggerEnter2D (Collider2D Hero) {
		
			if (Hero.tag == "Player") {
				
				if (!Made) {
				
					MakeWarrior2(-8.9f,-7.6f,0.6f,4);
					MakeSlime2(-7.7f,-7.6f);
					MakeSlime2(-4.4f,-10.6f);
					
					MakeWarrior2(-15.1f,-10.7f,0.6f,2);
					// Unlike the two warrior calls above it, this call passes 1 rather than 0.6f.
					MakeWarrior2(-14,-9f,1,3);
					
					MakeSlime2(-17.5f,-6.9f);
					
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
