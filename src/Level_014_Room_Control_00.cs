using UnityEngine;

/// <summary>
/// The first player entry spawns four Slime4 and closes every inherited door. Update reopens all of
/// them when the enemy count reaches zero, then destroys this object so the check runs only once.
/// </summary>
public class Level_014_Room_Control_00 : Game_Control_Parent {

	private bool Made;
	
	void OnTriggerEnter2D(Collider2D Hero){
		if(Hero.tag == "Player" && !Made){
			MakeSlime4(-3.9f,-36.7f);
			MakeSlime4(2.7f,-36.7f);
			MakeSlime4(6.9f,-31.9f);
			MakeSlime4(-8.3f,-31.9f);

			for (int i = 0; i <= Doors.Length - 1; i++) {
				Doors [i].Close = true;
			}
			Made = true;
		}
	}
	
	void Update(){
		if (Variables.AllEnemies == 0 && Made) {
			for (int i = 0; i <= Doors.Length - 1; i++) {
				Doors [i].Open = true;
			}
			Destroy (this.gameObject);
		}
	}
}
