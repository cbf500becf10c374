/*
 * A stair trigger that reacts when a Player-tagged collider enters: it blocks movement, plays a
 * sound and starts a fade. After one second of accumulated frame time it stores HP and the
 * WhereAppear index in PlayerPrefs and loads scene Level.
 */
using UnityEngine;

public class Stairs : MonoBehaviour {

    public int Level;
    private float time;
    public GameObject Plane;
    private bool Working;
    public int WhereAppear;
    public Variables_Container Variables;

    void OnTriggerEnter2D(Collider2D Hero) {
        if (Hero.tag == ("Player")) {
            Variables.BlockMovement = true;
            GetComponent<AudioSource>().Play();
            Working = true;
        }
    }

    void Update() {
        if (Working) {
            LoadLevel((Level));
        }
    }

    void LoadLevel(int Number) {
        time += Time.deltaTime;
        Plane.GetComponent<MeshRenderer>().enabled = true;
        // Alpha grows by a fixed 0.05 per frame, independent of the one-second timer.
        Plane.GetComponent<MeshRenderer>().material.color = new Color(0, 0, 0, Plane.GetComponent<MeshRenderer>().material.color.a + 0.05f);
        if (time >= 1f) {
            PlayerPrefs.SetInt("HP", Variables.HP);
            PlayerPrefs.SetInt("WhereAppear", WhereAppear);
            Application.LoadLevel((Number));
        }
    }

}
