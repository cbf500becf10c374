/*
 * Handles a crystal that sends the player to another scene. If X is released within 1 unit of the
 * player position held in Variables, and saved Progress is at least WhichPart, it saves Money,
 * spawns the warp, hides the hero and sets Working. Update then calls LoadLevel every frame.
 * Otherwise the NPC shows its crystal text.
 */
using UnityEngine;

public class Crystal_000 : MonoBehaviour {
	public GameObject Plane;
	public GameObject Warp;
	public Variables_Container Variables;
	public GameObject MainHero;
	bool Working;
	float time;
	public NPC NpcScript;
	public int WhichPart;
	public int LevelNumber;

	// Update is called once per frame
	void Update () {

		if (Working) {
			LoadLevel (LevelNumber);
		}
		if(!NpcScript.gui){
			NpcScript.time2 += Time.deltaTime;
		}
		if (Input.GetKeyUp ("x")) {
			if(Mathf.Sqrt(Mathf.Pow(Variables.X - transform.position.x, 2) + Mathf.Pow(Variables.Y - transform.position.y, 2)) < 1){
				if(!Working){
					if(PlayerPrefs.GetInt("Progress") >= WhichPart){
						PlayerPrefs.SetInt("Money", Variables_Container.Money);
						Teleport(Variables.X, Variables.Y);
						Working = true;
						PlayerPrefs.Save();
					}else{
						// time2 only grows while the NPC dialogue is closed, so the text cannot
						// reopen until it has been shut for 0.1 seconds.
						if(NpcScript.time2 >= 0.1){
						NpcScript.WhichText = NpcScript.TextPack.Crystal;
						NpcScript.gui = true;
							
						}
					}
				}

			}
		}
	}
	void LoadLevel(int Number){
		time += Time.deltaTime;
		Plane.GetComponent<MeshRenderer>().enabled = true;
		Plane.GetComponent<MeshRenderer>().material.color = new Color(0, 0, 0, Plane.GetComponent<MeshRenderer>().material.color.a + 0.05f);
		// The plane's alpha rises 0.05 per frame, and scene LevelNumber loads once a full second
		// has passed.
		if (time >= 1) {
			Application.LoadLevel(Number);
		}

	}
	void Teleport(float X, float Y){
		Instantiate (Warp, new Vector3 (X, Y - 0.5f, Y-2f), Quaternion.identity);
		MainHero.GetComponent<Renderer> ().enabled = false;
	}
}
