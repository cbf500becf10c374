using UnityEngine;

public class NPC : Being {

	public bool gui;
	public string[] WhichText;
	public Text_Pack_000 TextPack;
	public bool BlockX;
	public float time2;
	public GUIStyle Style;
	public GUIStyle Style2;

	private string RealText = string.Empty;
	private int LetterNumber;
	private int Page;
	private float timetext;
	private float wait;

	/// <summary>
	/// Opens the dialog when x is released within 1 unit of the player position. time2 must reach
	/// 0.1 s after the last Leave, so the release that closed the dialog does not reopen it.
	/// </summary>
	protected void NPCUpdate () {
		if (!gui) {
			time2 += Time.deltaTime;
		}
		if (Input.GetKeyUp ("x") && !gui && time2 >= 0.1f && !Variables.BlockMovement) {
			if (Mathf.Sqrt (Mathf.Pow (Variables.X - transform.position.x, 2) + Mathf.Pow (Variables.Y - transform.position.y, 2)) < 1) {
				gui = true;
			}
		}
	}

	/// <summary>
	/// Called from OnGUI, which runs several times per frame, so the timers advance only on
	/// Repaint. Letters appear one per 0.05 s. Font example: (1920+1080)/54 = 55.
	/// </summary>
	public void ShowGUI () {
		Style2.fontSize = (Screen.width + Screen.height) / 54;
		if (gui) {
			if (Event.current.type == EventType.Repaint) {
				wait += Time.deltaTime;
				timetext += Time.deltaTime;
			}

			if (RealText.Length < WhichText[Page].Length && timetext >= 0.05f) {
				RealText += WhichText[Page][LetterNumber];
				LetterNumber++;
				timetext = 0;
			}

			Variables_Container.Game_Speed = 0;

			// The box top sits at h/2 - h/3 - h/8 = h/24.
			GUI.Box (new Rect (Screen.width / 2 - Screen.width / 1.2f / 2, Screen.height / 2 - Screen.height / 3 - Screen.height / 8, Screen.width / 1.2f, Screen.height / 4), string.Empty, Style);
			GUI.Label (new Rect (Screen.width / 2 - Screen.width / 1.2f / 2 + Screen.width / 80, Screen.height / 2 - Screen.height / 3 - Screen.height / 8 + Screen.height / 80, Screen.width / 1.2f - Screen.width / 40, Screen.height / 3), RealText, Style2);

			// Escape closes at once. With x, a page advances only if 0.1 s has passed since the
			// last advance, and BlockX disables x entirely.
			if (Input.GetKeyDown ("escape")) {
				Leave ();
			}
			else if (Input.GetKeyUp ("x") && wait >= 0.1f && !BlockX) {
				wait = 0;
				Page++;
				LetterNumber = 0;
				RealText = string.Empty;

				// Past the last page the dialog closes, which in NPC_001 starts the shop.
				if (Page >= WhichText.Length) {
					Leave ();
				}
			}
		}
	}

	/// <summary>
	/// Resets typing so the next open starts on page 0 from an empty line. It restores Game_Speed
	/// to 1 and zeroes time2 for the reopen delay.
	/// </summary>
	public void Leave () {
		time2 = 0;
		wait = 0;
		gui = false;
		Variables_Container.Game_Speed = 1;
		Page = 0;
		LetterNumber = 0;
		RealText = string.Empty;
	}
}
