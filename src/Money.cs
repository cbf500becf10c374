/*
 * Holds an amount and lets callers destroy its own game object.
 */
using UnityEngine;

public class Money : MonoBehaviour {

    public int Amount;

    public void DestroyIt() {
        Destroy(gameObject);        
    }    

}
