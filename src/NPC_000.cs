/*
 * Runs NPC talk each frame unless BlockTalk is set.
 */
using UnityEngine;

public class NPC_000 : NPC {

	public bool BlockTalk;

	void Update () {
		BeingUpdate ();

		if (!BlockTalk) {
			NPCUpdate ();
		}
	}

	void OnGUI () {
		ShowGUI ();
	}
}
