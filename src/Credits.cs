/*
 * Shows two credit labels sized to the screen and loads scene 0 as soon as any key is held.
 */
using UnityEngine;

public class Credits : MonoBehaviour {

    public GUIStyle Style;
    public Text_Pack_000 TextPack;

	void Start () {
	    
	}
	
	void Update () {
        if (Input.anyKey) {
            Application.LoadLevel(0);
        }
	}

    void OnGUI() {
        // Font size follows the screen with integer division, so 1920x1080 gives (1920 + 1080) /
        // 40 = 75.
        Style.fontSize = (Screen.width + Screen.height) / 40;

        GUI.Label(new Rect(Screen.width / 2 - Screen.width / 1.2f / 2, Screen.height / 2 - Screen.height / 4, Screen.width / 1.2f, Screen.height / 4f), TextPack.Credits_Gre, Style);
        GUI.Label(new Rect(Screen.width / 2 - Screen.width / 1.2f / 2, Screen.height / 2 - Screen.height / 4, Screen.width / 1.2f, Screen.height / 1.2f), TextPack.Credits_ALVERO, Style);

    }

}
