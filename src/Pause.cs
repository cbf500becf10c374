/*
 * Runs an exit-confirmation pause menu. Escape opens it while movement isn't blocked, and OnGUI
 * types the prompt one letter at a time and holds the shared static Game_Speed at 0. Yes sets
 * Working, so Update fades a black plane and loads scene 0 after about a second. No, or a later
 * Escape, calls Leave, which restores speed and clears the typed text.
 */
using UnityEngine;

public class Pause : MonoBehaviour {

	public bool gui;
	public GUIStyle Style;
	public GUIStyle Style2;
	public GUIStyle Style3;
	public GUIStyle Style4;
	public Text_Pack_000 TextPack;
	public string WhichText;

	private int LetterNumber;
	private string RealText = string.Empty;
	private float time;
	private float timetext;
	public Variables_Container Variables;

	private bool Working;

	public GameObject MainHero;
	public GameObject Plane;
	public GameObject Warp;

	private float wait;

	private bool CanOpen;

	public AudioSource Click;
	
	void Start (){
		// Scene index 2 shows only Exit, and other scenes also append ExitAdd.
		if(Application.loadedLevel == 2)
		{
			WhichText = TextPack.Exit;
		}
		else
		{
			WhichText = TextPack.Exit + " " + TextPack.ExitAdd;
		}
	}
	void Update ()
	{
		// Working is never cleared, so LoadLevel runs every frame until the scene changes.
		if(Working)
		{
			LoadLevel(0);
		}
		
		if(CanOpen)
		{
			if(Input.GetKeyDown("escape") && Variables_Container.Game_Speed != 0)
			{
				gui = true;
			}
			// wait only grows while the menu is painted, so the press that opens the menu cannot
			// also close it.
			if(Input.GetKeyDown("escape") && wait >= 0.1f)
			{
				wait = 0;
				Leave();
			}
		}

		if(!Variables.BlockMovement)
		{
			CanOpen = true;
		}
		else
		{
			CanOpen = false;
		}
	}
	void OnGUI ()
	{
		Style2.fontSize = (Screen.width + Screen.height) / 54;
		Style4.fontSize = (Screen.width + Screen.height) / 40;
		if(gui)
		{
			// OnGUI runs several times per frame, so timers advance only on the Repaint pass.
			if(Event.current.type == EventType.Repaint)
			{
				wait += Time.deltaTime;
				timetext += Time.deltaTime;
			}
			// Adds one letter per 0.05s, so a 20-character prompt takes about one second.
			if(RealText.Length < WhichText.Length && timetext >= 0.05f)
			{
				RealText += WhichText[LetterNumber];
				LetterNumber ++;
				timetext = 0;
			}

			Variables_Container.Game_Speed = 0;
			GUI.Box(new Rect(Screen.width / 2 - Screen.width / 1.2f / 2, Screen.height / 2 - Screen.height / 3 - Screen.height / 8, Screen.width / 1.2f, Screen.height / 4), string.Empty, Style);
			GUI.Label(new Rect(Screen.width / 2 - Screen.width / 1.2f / 2 + Screen.width / 80 ,Screen.height / 2 - Screen.height / 3 - Screen.height / 8 + Screen.height / 80 , Screen.width / 1.2f - Screen.width / 40, Screen.height / 3), RealText, Style2);
			GUI.Box(new Rect(Screen.width / 2 - Screen.width / 4f / 2, Screen.height / 2 - Screen.height / 12, Screen.width / 4f, Screen.height / 2.8f), string.Empty, Style3);	
			if(GUI.Button (new Rect(Screen.width / 2 - Screen.width / 5f / 2 ,Screen.height / 2 - Screen.height / 20, Screen.width / 5f, Screen.height / 8), TextPack.YesStr, Style4))
			{
				Click.Play();
				Working = true;
				Leave();
				// Leave just set Game_Speed to 1, and this refreezes the game during the fade.
				Variables_Container.Game_Speed = 0;
			}
			if(GUI.Button (new Rect(Screen.width / 2 - Screen.width / 5f / 2 ,Screen.height / 2 + Screen.height / 10, Screen.width / 5f, Screen.height / 8), TextPack.NoStr, Style4))
			{
				Click.Play();
				Leave();
			}
		}
	}
	void Leave()
	{
			wait = 0;
			gui = false;
			Variables_Container.Game_Speed = 1;
			LetterNumber = 0;
			RealText = string.Empty;
	}
	void LoadLevel(int Number)
	{
		time += Time.deltaTime;
		Plane.GetComponent<MeshRenderer>().enabled = true;
		// Alpha rises by 0.05 each frame, independent of time.
		Plane.GetComponent<MeshRenderer>().material.color = new Color(0,0,0,Plane.GetComponent<MeshRenderer>().material.color.a + 0.05f);
		if(time >= 1)
		{
			Variables_Container.Game_Speed = 1;
			Application.LoadLevel(Number);
		}
	}
}
