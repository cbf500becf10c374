using UnityEngine;

/// <summary>
/// The first player entry spawns four Slime4 and shuts every inherited door. Update reopens them
/// once no enemies remain and then destroys this object so it stops checking.
/// </summary>
public class Level_014_Room_Control_01 : Game_Control_Parent {

	private bool Made;
	
	void OnTriggerEnter2D(Collider2D Hero){
		if(Hero.tag == "Player" && !Made){
			MakeSlime4(-12.3f,-6.3f);
			MakeSlime4(-6f,-6.3f);
			MakeSlime4(-12.3f,-13.7f);
			MakeSlime4(-6.4f,-18f);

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
