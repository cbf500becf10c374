using UnityEngine;

public class Warp : MonoBehaviour {

	public float Wait;
	
	public AudioSource Sound;
	
	// Use this for initialization
	void Start () {
		Sound.Play();
	}
	
	// Update is called once per frame
	void Update () {
		Wait += Time.deltaTime;
		
		// Removes the object once 0.05 seconds of scaled frame time have accumulated.
		if (Wait >= 0.050f) {
			Destroy(gameObject);
		}
	}
}
