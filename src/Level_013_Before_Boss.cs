/*
 * On the first player contact, opens the linked door, but only while saved Progress is 7 or less.
 */
using UnityEngine;

public class Level_013_Before_Boss : MonoBehaviour {

	public Door door;
	
	private bool Made;
	
	void OnTriggerEnter2D(Collider2D Hero){
		if(Hero.tag == "Player" && !Made && PlayerPrefs.GetInt("Progress") <= 7){
			door.Open = true;
			Made = true;
		}
	}
}
