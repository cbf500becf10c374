/*
 * A chest the player opens by pressing x while touching it. Opening shows a dialog whose text is
 * typed out one letter at a time, and the dialog pauses the game through the shared Game_Speed.
 * Start restores the opened sprite from the saved AddWeap value, and Update opens the chest. The
 * collision callbacks track contact, and OnGUI draws the dialog until escape or x closes it, which
 * adds WhatAdd to the session's AddWeapon total.
 */
using UnityEngine;

public class Chest : Objects {

    public bool gui;
    public GUIStyle Style;
    public GUIStyle Style2;
    public Text_Pack_000 TextPack;
    public string WhichText;
    private string RealText = string.Empty;
    private int LetterNumber;
    private float timetext;
    public Variables_Container Variables;
    private bool IsOpened;
    public int WhatAdd;
    public int WeaponNumber;
    public Sprite Opened;
    private bool Touching;

	void Start () {
        // The chest counts as already opened when AddWeap modulo 10*WhatAdd is at least WhatAdd.
        // With WhatAdd 10, a saved 130 gives 30 and opens it, while 105 gives 5 and leaves it
        // closed.
        if (PlayerPrefs.GetInt("AddWeap") % (10 * WhatAdd) >= WhatAdd) {
            IsOpened = true;
            gameObject.GetComponent<SpriteRenderer>().sprite = Opened;
        }
        SetPostion();
        WhichText = TextPack.ChestText[0] + TextPack.AddNames[WeaponNumber] + ". " + TextPack.ChestText[1];
        if (WeaponNumber == 1 && PlayerPrefs.GetInt("Language") == 1) {
            WhichText = TextPack.ChestText[0] + "Kuszę. " + TextPack.ChestText[1];
        }
	}

	void Update () {
        if (Input.GetKeyUp("x") && Touching && !IsOpened) {
            GetComponent<AudioSource>().Play();
            IsOpened = true;
            gameObject.GetComponent<SpriteRenderer>().sprite = Opened;
            gui = true;
        }
	}

    void OnCollisionStay2D(Collision2D Collision) {
        Touching = true;
    }

    void OnCollisionExit2D(Collision2D Collision) {
        Touching = false;
    }

    void OnGUI() {
        Style2.fontSize = (Screen.width + Screen.height)/54;
        if (gui) {
            // Time accumulates only on Repaint events because OnGUI runs several times per frame.
            // Each 0.05 s of that time adds one more letter of WhichText to RealText.
            if (Event.current.type == EventType.Repaint) timetext += Time.deltaTime;

            if (RealText.Length < WhichText.Length && timetext>=0.05f) {
                RealText += WhichText[LetterNumber];
                LetterNumber++;
                timetext = 0;
            }

            Variables_Container.Game_Speed = 0;

            GUI.Box(new Rect(Screen.width / 2 - Screen.width / 1.2f / 2, Screen.height / 2 - Screen.height / 3 - Screen.height / 8, Screen.width / 1.2f, Screen.height / 4), string.Empty, Style);
            GUI.Label(new Rect(Screen.width / 2 - Screen.width / 1.2f / 2 + Screen.width / 80, Screen.height / 2 - Screen.height / 3 - Screen.height / 8 + Screen.height / 80, Screen.width / 1.2f - Screen.width / 40, Screen.height / 3), RealText, Style2);

            if (Input.GetKeyDown("escape")||Input.GetKeyDown("x")) {
                // IsOpened is never cleared, so this addition happens once per chest and the chest
                // cannot be reopened in this scene.
                Variables_Container.AddWeapon += WhatAdd;
                Leave();
            }
        }
    }

    void Leave() {
        gui = false;
        Variables_Container.Game_Speed = 1;
        LetterNumber = 0;
        RealText = string.Empty;
    }

}
