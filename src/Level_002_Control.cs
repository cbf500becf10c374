/*
 * Awake moves saved Progress from 4 to 5, and moves Main_hero to (38,31) when WhereAppear is 1.
 */
using UnityEngine;

#pragma warning disable

public class Level_002_Control : Game_Control_Parent {

		void Awake () {
		
			if (PlayerPrefs.GetInt("Progress") == 4) {
	
				PlayerPrefs.SetInt("Progress", 5);
			}
			
			if (PlayerPrefs.GetInt("WhereAppear") == 1) {
			
				Main_hero.transform.position = new Vector2 (38,31);
			}
			
		}
	}
