/*
 * Opens the boss door once, on the player's first touch, while Progress is 5 or lower.
 */
using UnityEngine;

public class Level_012_Before_Boss : MonoBehaviour {
	
	public Door door;
	
	private bool Made;
	
	 void OnTriggerEnter2D (Collider2D Hero){
		if (Hero.tag=="Player"&&Made==false&&PlayerPrefs.GetInt("Progress")<=5){
		door.Open=true;
		Made=true;
		
		}
	
	
	}
}
