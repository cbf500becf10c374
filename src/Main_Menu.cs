/*
 * Runs the main menu as a three-step state held in Part. Step 0 has language flags, New Game,
 * Continue and Credits. Step 1 asks, through the NPC dialogue, whether to overwrite progress. Step
 * 2 writes fresh starting values to PlayerPrefs and takes the player name. Credits does not load
 * its scene directly: it sets count, and Update loads scene 14 once 0.15 seconds have built up.
 */
using UnityEngine;

public class Main_Menu : MonoBehaviour {

    public GUIStyle Style;
    public GUIStyle Style2;
    public GUIStyle Style3;
    public GUIStyle RalronixStyle;
    public GUIStyle BritStyle;
    public GUIStyle PolStyle;
    public GUIStyle ContStyle;
    public Texture2D[] Flags;

    public Text_Pack_000 TextPack;
    public NPC NpcScript;

    /// <summary>
    /// 0 is the main menu, 1 is the overwrite question and 2 is name entry; only the buttons in
    /// OnGUI change it.
    /// </summary>
    private int Part;
    private bool count;
    private float time;

    void Start () {
        
	}

    void Update() {
        if (count) {
            time += Time.deltaTime;
        }

        // time grows only after Credits sets count, so this load fires about 0.15 seconds after
        // that click.
        if (time >= 0.15f) {
            Application.LoadLevel(14);
        }

    }

    void OnGUI() {
        // Language 0 and any other value give the two flag buttons swapped texture pairs, so the
        // flags show which language is stored.
        if (PlayerPrefs.GetInt("Language") == 0) {
            BritStyle.normal.background = Flags[2];
            PolStyle.normal.background = Flags[1];
        }
        else {
            BritStyle.normal.background = Flags[3];
            PolStyle.normal.background = Flags[0];
        }

        // This button is drawn outside the Part checks, so it shows in every step.
        if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 2.2f, Screen.height / 2 + Screen.height / 3.3f, Screen.width / 4f, Screen.height / 10), string.Empty, RalronixStyle)) {
            Application.OpenURL("http://studio.example/index.html");
        }

        if (Part == 0) {
            if (GUI.Button(new Rect(Screen.width / 2 + Screen.width / 2.6f, Screen.height / 2 - Screen.height / 2.2f, Screen.width / 12f, Screen.height / 12), string.Empty, PolStyle)) {
                PlayerPrefs.SetInt("Language", 1);
                // The choice is saved to PlayerPrefs before TextPack.Change is called.
                TextPack.Change();
            }

            if (GUI.Button(new Rect(Screen.width / 2 + Screen.width / 3.9f, Screen.height / 2 - Screen.height / 2.2f, Screen.width / 12f, Screen.height / 12), string.Empty, BritStyle)) {
                PlayerPrefs.SetInt("Language", 0);
                TextPack.Change();
            }

            // For example, 1280x720 gives (1280 + 720) / 40 = 50.
            Style2.fontSize = (Screen.width + Screen.height) / 40;
            ContStyle.fontSize = (Screen.width + Screen.height) / 40;

            GUI.Box(new Rect(Screen.width / 2 - Screen.width / 3.5f / 2, Screen.height / 2 - Screen.height / 15, Screen.width / 3.5f, Screen.height / 2f), string.Empty, Style);
            
            if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 4.3f / 2, Screen.height / 2 - Screen.height / 40f, Screen.width / 4.3f, Screen.height / 8), TextPack.New_Game, Style2)) {
                GetComponent<AudioSource>().Play();
                // A save with Progress above 1 goes to the confirmation step. Progress of 0 or 1
                // jumps straight to name entry: Progress 1 lands on Part 2, Progress 3 on Part 1.
                if (PlayerPrefs.GetInt("Progress") > 1) {
                    Part++;
                }
                else {
                    PlayerPrefs.SetString("Name", "Name");
                    Part += 2;
                }
            }

            // With no progress, Continue is drawn as a plain label in ContStyle in the same
            // rectangle, so it shows but cannot be clicked.
            if (PlayerPrefs.GetInt("Progress") > 0) {
                if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 4.3f / 2, Screen.height / 2 + Screen.height / 8.4f, Screen.width / 4.3f, Screen.height / 8), TextPack.Continue, Style2)) {
                    GetComponent<AudioSource>().Play();
                    Application.LoadLevel(2);
                }
            }
            else {
                GUI.Label(new Rect(Screen.width / 2 - Screen.width / 4.3f / 2, Screen.height / 2 + Screen.height / 8.4f, Screen.width / 4.3f, Screen.height / 8), TextPack.Continue, ContStyle);
            }

            if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 4.3f / 2, Screen.height / 2 + Screen.height / 3.8f, Screen.width / 4.3f, Screen.height / 8), TextPack.Credits, Style2)) {
                GetComponent<AudioSource>().Play();
                count = true;
            }
        }
        else if (Part == 1) {
            // These NPC fields are set on every OnGUI pass while Part is 1, so the question stays
            // visible until an answer calls Leave.
            NpcScript.WhichText = NpcScript.TextPack.YouSure;
            NpcScript.gui = true;
            NpcScript.BlockX = true;
            Style2.fontSize = (Screen.width + Screen.height) / 40;

            GUI.Box(new Rect(Screen.width / 2 - Screen.width / 4f / 2, Screen.height / 2 - Screen.height / 12, Screen.width / 4f, Screen.height / 2.8f), string.Empty, Style);

            if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 5f / 2, Screen.height / 2 - Screen.height / 20, Screen.width / 5f, Screen.height / 8), TextPack.YesStr, Style2)) {
                GetComponent<AudioSource>().Play();
                PlayerPrefs.SetString("Name", "Name");
                NpcScript.Leave();
                Part++;
            }

            if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 5f / 2, Screen.height / 2 + Screen.height / 10, Screen.width / 5f, Screen.height / 8), TextPack.NoStr, Style2)) {
                GetComponent<AudioSource>().Play();
                NpcScript.Leave();
                // No returns to the main menu without touching the save.
                Part = 0;
            }
        }
        else if (Part == 2) {
            // These starting values are written on every OnGUI pass once Part reaches 2. The old
            // save is replaced as soon as the name screen shows, before Start New Game is pressed.
            PlayerPrefs.SetInt("Progress", 1);
            PlayerPrefs.SetInt("Swords", 1);
            PlayerPrefs.SetInt("Bows", 1);
            PlayerPrefs.SetInt("AddWeap", 0);
            PlayerPrefs.SetInt("MAXHP", 6);
            PlayerPrefs.SetInt("HP", 6);
            PlayerPrefs.SetInt("Money", 0);
            PlayerPrefs.SetInt("EquipedSword", 0);
            PlayerPrefs.SetInt("EquipedBow", 0);
            PlayerPrefs.SetInt("WhereAppear", 0);
            GUI.skin.settings.cursorColor = Color.black;

            Style.fontSize = (Screen.width + Screen.height) / 54;
            Style2.fontSize = (Screen.width + Screen.height) / 60;
            Style3.fontSize = (Screen.width + Screen.height) / 54;

            GUI.Box(new Rect(Screen.width / 2 - Screen.width / 3f / 2, Screen.height / 2 - Screen.height / 10, Screen.width / 3f, Screen.height / 2.4f), TextPack.Ch_Name, Style);
            // PlayerPrefs itself holds the text being edited. Each pass reads the stored name and
            // writes back the field's value, which is capped at 10 characters.
            PlayerPrefs.SetString("Name", GUI.TextField(new Rect(Screen.width / 2 - Screen.width / 3.8f / 2, Screen.height / 2 + Screen.height / 20, Screen.width / 3.8f, Screen.height / 14f), PlayerPrefs.GetString("Name"), 10, Style3));
            if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 4f / 2, Screen.height / 2 + Screen.height / 6, Screen.width / 4f, Screen.height / 10), TextPack.St_New_Game, Style2)) {
                GetComponent<AudioSource>().Play();
                // Loads scene 2, the same scene Continue loads.
                Application.LoadLevel(2);
            }
        }
    }

}
