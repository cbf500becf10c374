/*
 * Runs a door that opens or closes over a timed animation. Setting Open or Close starts a timer
 * and plays the sound once. After HowLong seconds the door settles into the Opened state, with
 * renderer and collider off, or into the Closed state. SetPostion from Objects runs in Start,
 * before the Animator is fetched.
 */
using UnityEngine;

public class Door : Objects {

    Animator Animation;
    private float time;
    /// <summary>
    /// Only true while an open or close is in progress, so time advances just during a transition.
    /// </summary>
    private bool StartTime;
    public bool Open;
    public bool Close;
    private bool PlayOnce;
    public float HowLong;	

	void Start () {
        SetPostion();
        Animation = GetComponent<Animator>();	    
	}
	
	void Update () {
        if (StartTime) {
            time += Time.deltaTime;
        }

        // This check runs before the Open and Close blocks below. A flag set this frame starts the
        // timer first and is finished on a later frame.
        if (time >= HowLong) {
            if (Open) {
                GetComponent<Renderer>().enabled = false;
                GetComponent<Collider2D>().enabled = false;
                Open = false;
                Animation.SetBool("Opened", true);
                Animation.SetBool("Open", false);
                Animation.SetBool("Closed", false);
                StartTime = false;
                time = 0;
            }
            if (Close) {
                Close = false;
                Animation.SetBool("Closed", true);
                Animation.SetBool("Close", false);
                Animation.SetBool("Opened", false);
                StartTime = false;
                time = 0;
            }
            // Clearing PlayOnce lets the next open or close request play the sound again.
            PlayOnce = false;
        }

        if (Open) {
            if (!PlayOnce) {
                GetComponent<AudioSource>().Play();
                PlayOnce = true;
            }
            Close = false;
            Animation.SetBool("Open", true);
            StartTime = true;
        }
        
        if (Close) {
            if (!PlayOnce) {
                GetComponent<AudioSource>().Play();
                PlayOnce = true;
            }
            Open = false;
            Animation.SetBool("Close", true);
            // Closing restores the renderer and collider at once, while opening hides them only
            // when the timer finishes.
            GetComponent<Renderer>().enabled = true;
            GetComponent<Collider2D>().enabled = true;
            StartTime = true;
        }
	}
}
