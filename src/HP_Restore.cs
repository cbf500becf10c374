/*
 * A restore point that acts when x is released within one unit of the hero's stored position. It
 * lowers the hero's MaxHp by 2, refills HP to the new maximum, reloads through FolDeath and opens
 * a typed-out message that pauses the game. Update handles activation and a cooldown that is
 * counted only while the message is hidden, and OnGUI types the text and closes it.
 */
using UnityEngine;

public class HP_Restore : Objects {

    public bool gui;
    public GUIStyle Style;
    public GUIStyle Style2;
    public Text_Pack_000 TextPack;
    public string WhichText;
    private string RealText = string.Empty;
    private int LetterNumber;
    private float timetext;
    public Variables_Container Variables;
    public GameObject MainHero;
    public Follow_and_death FolDeath;
    private float wait;
    private float time2;

	void Start () {
        SetPostion();
        WhichText = TextPack.HP_Restore;
	}
	
	void Update () {
        if (!gui) {
            time2 += Time.deltaTime;
        }
        if (Input.GetKeyUp("x")) {
            // The distance is Euclidean, measured against Variables.X and Y. time2 must reach 0.1
            // s after the last close, so the release that closes the message cannot reopen it at
            // once. For example, MaxHp 10 becomes 8 and HP is set to 8.
            if (Mathf.Sqrt(Mathf.Pow(Variables.X - transform.position.x, 2) + Mathf.Pow(Variables.Y - transform.position.y, 2)) < 1 && time2>=0.1f) {
                gui = true;
                time2 = 0;
                MainHero.GetComponent<Main_Hero>().MaxHp -= 2;
                MainHero.GetComponent<Main_Hero>().HP = MainHero.GetComponent<Main_Hero>().MaxHp;
                FolDeath.Reload();
            }
        }
	}

    void OnGUI() {
        Style2.fontSize = (Screen.width + Screen.height) / 54;
        if (gui) {
            if (Event.current.type == EventType.Repaint) {
                wait += Time.deltaTime;
                timetext += Time.deltaTime;
            }

            if (RealText.Length < WhichText.Length && timetext >= 0.05f) {
                RealText += WhichText[LetterNumber];
                LetterNumber++;
                timetext = 0;
            }

            Variables_Container.Game_Speed = 0;

            GUI.Box(new Rect(Screen.width / 2 - Screen.width / 1.2f / 2, Screen.height / 2 - Screen.height / 3 - Screen.height / 8, Screen.width / 1.2f, Screen.height / 4), string.Empty, Style);
            GUI.Label(new Rect(Screen.width / 2 - Screen.width / 1.2f / 2 + Screen.width / 80, Screen.height / 2 - Screen.height / 3 - Screen.height / 8 + Screen.height / 80, Screen.width / 1.2f - Screen.width / 40, Screen.height / 3), RealText, Style2);

            // wait, counted on repaints since opening, stops the same x release that opened the
            // message from closing it in that frame. Escape closes the message without that delay.
            if (Input.GetKeyDown("escape")||(Input.GetKeyUp("x")&&wait>=0.1f)) {
                wait = 0;
                Leave();
            }
        }
    }

    void Leave() {
        time2 = 0;
        gui = false;
        Variables_Container.Game_Speed = 1;
        LetterNumber = 0;
        RealText = string.Empty;
    }
}
