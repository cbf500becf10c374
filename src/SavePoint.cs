/*
 * A save point: releasing x within one unit of the hero's stored position opens a typed-out prompt
 * with yes and no buttons while the game is paused. Choosing yes spawns the warp effect, hides the
 * hero, writes money, the AddWeap value and the equipped items to PlayerPrefs, and sets Working.
 * After that, Update calls LoadLevel every frame to fade the screen and then load scene 2.
 * Choosing no, or releasing escape, only closes the prompt.
 */
using UnityEngine;

public class SavePoint : Objects {

    public bool gui;
    public GUIStyle Style;
    public GUIStyle Style2;
    public GUIStyle Style3;
    public GUIStyle Style4;
    public Text_Pack_000 TextPack;
    public string WhichText;
    private string RealText = string.Empty;
    private int LetterNumber;
    private float time;
    private float timetext;
    public Variables_Container Variables;
    private bool Working;
    public GameObject MainHero;
    public GameObject Plane;
    public GameObject Warp;

	void Start () {
        SetPostion();
        WhichText = TextPack.Communicat;
	}
	
	void Update () {
        if (Working) {
            LoadLevel(2);
        }
        if (Input.GetKeyUp("x")) {
            // Working stops the prompt from reopening once a save has started.
            if (Mathf.Sqrt(Mathf.Pow(Variables.X - transform.position.x, 2) + Mathf.Pow(Variables.Y - transform.position.y, 2)) < 1 && !Working) {
                gui = true;
            }
        }
	}

    void OnGUI() {
        Style2.fontSize = (Screen.width + Screen.height) / 54;
        Style4.fontSize = (Screen.width + Screen.height) / 40;
        if (gui) {
            if (Event.current.type == EventType.Repaint) timetext += Time.deltaTime;

            if (RealText.Length < WhichText.Length && timetext >= 0.05f) {
                RealText += WhichText[LetterNumber];
                LetterNumber++;
                timetext = 0;
            }

            Variables_Container.Game_Speed = 0;
            GUI.Box(new Rect(Screen.width / 2 - Screen.width / 1.2f / 2, Screen.height / 2 - Screen.height / 3 - Screen.height / 8, Screen.width / 1.2f, Screen.height / 4), string.Empty, Style);
            GUI.Label(new Rect(Screen.width / 2 - Screen.width / 1.2f / 2 + Screen.width / 80, Screen.height / 2 - Screen.height / 3 - Screen.height / 8 + Screen.height / 80, Screen.width / 1.2f - Screen.width / 40, Screen.height / 3), RealText, Style2);
            GUI.Box(new Rect(Screen.width / 2 - Screen.width / 4f / 2, Screen.height / 2 - Screen.height / 12, Screen.width / 4f, Screen.height / 2.8f), string.Empty, Style3);

            if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 5f / 2, Screen.height / 2 - Screen.height / 20, Screen.width / 5f, Screen.height / 8), TextPack.YesStr, Style4)) {
                Teleport(Variables.X, Variables.Y);
                Working = true;
                Leave();
                // Leave sets Game_Speed back to 1, so it is zeroed again here to keep the game
                // paused during the fade until LoadLevel restores it.
                Variables_Container.Game_Speed = 0;
                PlayerPrefs.SetInt("Money", Variables_Container.Money);
                // AddWeapon is added on top of the stored value rather than replacing it, so
                // values saved earlier stay in AddWeap.
                PlayerPrefs.SetInt("AddWeap", PlayerPrefs.GetInt("AddWeap") + Variables_Container.AddWeapon);
                PlayerPrefs.SetInt("EquipedSword", Variables_Container.EquipedSword);
                PlayerPrefs.SetInt("EquipedBow", Variables_Container.EquipedBow);
            }
            if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 5f / 2, Screen.height / 2 + Screen.height / 10, Screen.width / 5f, Screen.height / 8), TextPack.NoStr, Style4)) {
                GetComponent<AudioSource>().Play();
                Leave();
            }
            if(Input.GetKeyUp("escape")){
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

    void LoadLevel(int Number) {
        time += Time.deltaTime;
        Plane.GetComponent<MeshRenderer>().enabled = true;
        // Alpha rises by 0.05 per call whatever the frame time, so the plane is fully opaque after
        // 20 frames, while the load itself waits for one second of accumulated deltaTime.
        Plane.GetComponent<MeshRenderer>().material.color = new Color(0, 0, 0, Plane.GetComponent<MeshRenderer>().material.color.a + 0.05f);
        if (time >= 1f) {
            PlayerPrefs.SetInt("WhereAppear", 0);
            PlayerPrefs.Save();
            Variables_Container.Game_Speed = 1;
            Application.LoadLevel((Number));
        }
    }

    void Teleport(float X, float Y) {
        // The warp appears half a unit below the hero, and its z coordinate is derived from Y as Y
        // - 2.
        Instantiate(Warp, new Vector3(X, Y - 0.5f, Y-2), Quaternion.identity);
        MainHero.GetComponent<Renderer>().enabled = false;
    }

}
