/*
 * Copies position Y into Z, so depth follows vertical placement.
 */
using UnityEngine;

public class Objects : MonoBehaviour {
	
	protected void SetPostion () {
        transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y);
	}
}
