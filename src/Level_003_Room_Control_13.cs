/*
 * Twenty-one spawn calls run on the first Player entry, including five MakeSlime calls alongside
 * the MakeSlime2, MakeWarrior2, MakeArcher2 and MakeKnight2 ones. Doors stay closed until
 * Variables.AllEnemies is 0, when Update opens them and destroys the object.
 */
using UnityEngine;

#pragma warning disable

public class Level_003_Room_Control_13 : Game_Control_Parent {

		bool Made;
		
		void OnTriggerEnter2D (Collider2D Hero) {
		
			if (Hero.tag == "Player") {
				
				if (!Made) {
				
					MakeArcher2 (-40.6f,-35.7f,2);
					MakeArcher2 (-33.2f,-35.7f,2);
					
					MakeWarrior2(-41.5f,-18f,1.5f,1);
					
					MakeSlime2(-42f,-13.5f);
					MakeSlime2(-47.3f,-13.5f);
					MakeKnight2(-45,-26.2f);
					
					MakeSlime2 (-43f,-20.5f);
					MakeSlime2(-47.7f,-22.8f);
					
					// These four MakeSlime2 calls use every pairing of first arguments -48f and
					// -42.6f with second arguments -36f and -30.9f.
					MakeSlime2(-48f,-36);
					MakeSlime2(-42.6f,-30.9f);
					MakeSlime2(-42.6f,-36);
					MakeSlime2(-48,-30.9f);
					
					MakeSlime2(-36.6f,-18.6f);
					
					MakeSlime2(-36.6f,-36);
					
					MakeWarrior2(-34.8f,-33.1f,1.1f,1);
					
					MakeWarrior2(-34.8f,-21.5f,1.1f,1);
					
					MakeSlime(-36.9f,-23.3f);
					MakeSlime(-36.9f,-25.3f);
					MakeSlime(-36.9f,-27.3f);
					MakeSlime(-36.9f,-29.3f);
					MakeSlime(-36.9f,-31);
					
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
