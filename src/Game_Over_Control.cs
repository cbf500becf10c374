/*
 * Fades the game-over screen in and out. The black Plane loses alpha at a quarter per second. Once
 * alpha is at most 0.05, Pressed latches, and after 2 seconds the plane darkens at one alpha per
 * second. At 0.95 Game_Speed is set back to 1 and scene 0 loads.
 */
using UnityEngine;

public class Game_Over_Control : MonoBehaviour {

	public GameObject Plane;
	bool Pressed;
	float time;
	// Use this for initialization
	void Start () {
		
			Plane.GetComponent<MeshRenderer>().enabled = true;
	}
	
	// Update is called once per frame
	void Update () {
		if (Pressed == false) {
			Plane.GetComponent<MeshRenderer> ().material.color = new Color (0, 0, 0, Plane.GetComponent<MeshRenderer> ().material.color.a - Time.deltaTime / 4);
		}
		if (Plane.GetComponent<MeshRenderer> ().material.color.a <= 0.05 || Pressed == true) {
			time += Time.deltaTime;
			Pressed = true;
			if(time >= 2){
				Plane.GetComponent<MeshRenderer>().material.color = new Color(0, 0, 0, Plane.GetComponent<MeshRenderer>().material.color.a + Time.deltaTime);}
				if(Plane.GetComponent<MeshRenderer>().material.color.a >= 0.95){
					Variables_Container.Game_Speed = 1;
					Application.LoadLevel (0);
				}
		}
	}
}
