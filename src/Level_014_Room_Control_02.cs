using UnityEngine;

/// <summary>
/// The first player entry spawns three Slime4 and closes every inherited door. Update opens all of
/// them again when the enemy count reaches zero and then destroys this object.
/// </summary>
public class Level_014_Room_Control_02 : Game_Control_Parent {

	private bool Made;
	
	void OnTriggerEnter2D(Collider2D Hero){
		if(Hero.tag == "Player" && !Made){
			MakeSlime4(-3.1f,6.1f);
			MakeSlime4(-0.7f,6.1f);
			MakeSlime4(2.2f,6.1f);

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
