/*
 * A boss that, each frame unless Variables.BlockFunctions is set, steps toward the position
 * Main_Hero last stored along whichever axis is farther off, with equal gaps going vertical;
 * TeleportOut leaves a Warp copy and hides the boss and its collider.
 */
using UnityEngine;

public class Final_Boss : Enemy {

	public int Power;
	public GameObject Warp;

	void Start () {
		Height = 2;
		BlinkDuration = 0.28f;
	}

	void Update () {
		EnemyUpdate ();
		BeingUpdate ();

		if (!Variables.BlockFunctions) {
			if (Mathf.Abs (Variables.X - transform.position.x) > Mathf.Abs (Variables.Y - transform.position.y)) {
				if (Variables.X > transform.position.x) {
					Movement (3);
				} else {
					Movement (1);
				}
			} else {
				if (Variables.Y > transform.position.y) {
					Movement (2);
				} else {
					Movement (4);
				}
			}
		}
	}

	public void TeleportOut () {
		Instantiate (Warp, transform.position, Quaternion.identity);
		GetComponent<Renderer> ().enabled = false;
		GetComponent<Collider2D> ().enabled = false;
	}
}
