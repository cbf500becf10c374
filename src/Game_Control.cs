using UnityEngine;

/// <summary>
/// Adds no behaviour of its own to Game_Control_Parent.
/// </summary>
public class Game_Control : Game_Control_Parent {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
