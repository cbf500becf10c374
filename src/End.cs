/*
 * An end screen drawn through OnGUI that shows a fixed heading and swaps the line below it as time
 * passes, then fades out and returns to scene 0. Elapsed time is counted only on Repaint events,
 * so each frame adds deltaTime once.
 */
using UnityEngine;

public class End : MonoBehaviour {

    public GUIStyle Style;
    public GameObject Hourglass;

    private float time;
    public Text_Pack_000 TextPack;

    void OnGUI() {
        if (Event.current.type == EventType.Repaint) time += Time.deltaTime;

        Style.fontSize = (Screen.width + Screen.height) / 20;
        GUI.Label(new Rect(Screen.width / 4, Screen.height / 3, Screen.width / 1.4f, Screen.height / 6), TextPack.End_000, Style);

        Style.fontSize = (Screen.width + Screen.height) / 40;

        // Below 6 s it shows End_003, from 6 s End_002, and from 12 s End_001.
        if (time >= 12) {
            GUI.Label(new Rect(Screen.width / 4, Screen.height / 2f, Screen.width / 1.4f, Screen.height / 6), TextPack.End_001, Style);
        }
        else if (time >= 6) {
            GUI.Label(new Rect(Screen.width / 4, Screen.height / 2f, Screen.width / 1.4f, Screen.height / 6), TextPack.End_002, Style);
        }
        else {
            GUI.Label(new Rect(Screen.width / 4, Screen.height / 2f, Screen.width / 1.4f, Screen.height / 6), TextPack.End_003, Style);
        }

        if (time >= 18 && Event.current.type == EventType.Repaint) {
            // From 18 s, each repaint lowers the hourglass colour, taken from the current text
            // colour and including alpha, and the text RGB by half of deltaTime. Scene 0 is loaded
            // at 22 s, so the fade lasts about four seconds.
            Hourglass.GetComponent<SpriteRenderer>().color = new Color(Style.normal.textColor.r - Time.deltaTime / 2, Style.normal.textColor.g - Time.deltaTime / 2, Style.normal.textColor.b - Time.deltaTime / 2, Style.normal.textColor.a - Time.deltaTime / 2);
            Style.normal.textColor = new Color(Style.normal.textColor.r - Time.deltaTime / 2, Style.normal.textColor.g - Time.deltaTime / 2, Style.normal.textColor.b - Time.deltaTime / 2, Style.normal.textColor.a);

            if (time >= 22) {
                Application.LoadLevel(0);
            }
        }

    }

}
