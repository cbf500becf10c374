/*
 * Runs the final-boss scene as a state machine on Part, with each step advanced from Update except
 * step 8, the Yes/No choice, which OnGUI advances. Steps pass control between the hero, the
 * Final_Boss component on FB, NPC dialogue and fades of Plane's material alpha. Most steps that
 * open a dialogue set NpcScript.gui to true, and the next step waits for it to become false. The
 * Part checks are sequential ifs in one Update, so a step that increments Part can let the next
 * step run in the same frame. The scene ends by loading level 13.
 */
using UnityEngine;

public class Level_005_Control : Game_Control_Parent {
		
		public NPC NpcScript;
		
		
		public AudioSource Boss;
		
		public GameObject FB;
		
		public GameObject ResetOrb;
		
		public GUIStyle Style3;
		public GUIStyle Style4;
		
		public GameObject Plane;
		
		public AudioSource destroy;
		
		public AudioSource Earthquake;
		
		public GameObject OldMan;
		
		/// <summary>
		/// Current scene step, from 0 to 15; only OnGUI moves it past 8.
		/// </summary>
		private int Part;
		
		private Main_Hero HeroScript;
		
		/// <summary>
		/// Set to this object in step 0, so the camera moves in this script are Translate calls on
		/// it.
		/// </summary>
		private GameObject Camera;
		
		/// <summary>
		/// Timer for the timed steps, reset to 0 when one of them hands over.
		/// </summary>
		private float time;
		
		
		private bool GoRight;
		
		/// <summary>
		/// This object's x when the shake begins; the shake stays within 0.1 of it.
		/// </summary>
		private float CameraX;

		void Update (){
		
		
		
		// One-time setup: disables the boss AI and locks the hero's movement and functions so that
		// the intro can be scripted.
		if (Part==0){
		Camera=gameObject;
		
		FB.GetComponent<Final_Boss>().enabled=false;
		
		Variables.BlockFunctions=true;
		
		HeroScript=Main_hero.GetComponent<Main_Hero>();
		
		Variables.BlockMovement=true;
		
		
		
		Part++;
		}
		
		// The hero is driven with Movement(2) until it reaches y -2. The camera then rises at 3
		// units per second until y 2, and after that the boss music and intro dialogue start.
		if (Part==1){
		if (Main_hero.transform.position.y>=-2){
			if (Camera.transform.position.y<2f){
			
			Variables.BlockCamera=false;
			
			
			Camera.transform.Translate(Vector3.up*Time.deltaTime*3.0f);
			}
			else{
			
			Boss.Play();
			
			NpcScript.WhichText=NpcScript.TextPack.Final_Boss;
			NpcScript.gui=true;
			
			Part++;
			}
			
		}
		else{
		
		HeroScript.Movement(2);
		}
		
		}
		// Once the intro dialogue closes, the player gets control back and the boss AI is enabled.
		if (Part==2&&NpcScript.gui==false){
		Variables.BlockMovement=false;
		
		Variables.BlockFunctions=false;
		
		Variables.BlockCamera=true;
		
		FB.GetComponent<Final_Boss>().enabled=true;
		
		Part++;
		
		
		}
		
		// When the boss's HP drops to 10000 or below, the fight halts: the GUI and money are
		// hidden, the boss is disabled and the next dialogue opens.
		if (Part==3&&FB.GetComponent<Final_Boss>().HP<=10000){
		
		Variables.HideGUI=true;
		
		Variables.HideMoney=true;
		
		FB.GetComponent<Final_Boss>().enabled=false;
		
		NpcScript.WhichText=NpcScript.TextPack.After_Final_Boss_000;
		NpcScript.gui=true;
		
		
		Part++;
		
		
		}
		
		// After that dialogue closes, the boss runs Movement(2) for 0.3 seconds and then Turn(4).
		if (Part==4&&NpcScript.gui==false){
		
		
		
		time+=Time.deltaTime;
		
		FB.GetComponent<Final_Boss>().Movement(2);
		
		if (time>=0.3f){
		FB.GetComponent<Final_Boss>().Turn(4);
		
		time=0;
		
		Part++;
		
		}
		
		
		
		}
		
		
		
		if (Part==5){
		time+=Time.deltaTime;
		
		if (time>=0.1f){
		FB.GetComponent<Final_Boss>().anim.Where=5;
		// Overwrites the prefab reference with the spawned instance, half a unit below the boss,
		// so that step 7 and the Destroy in step 9 act on the instance.
		ResetOrb=Instantiate(ResetOrb,new Vector3(FB.transform.position.x,FB.transform.position.y-0.5f,FB.transform.position.y-0.5f), Quaternion.identity) as GameObject;
		
		time=0;
		
		Part++;
		
		}
		}
		
		if (Part==6){
		time+=Time.deltaTime;
		if (time>=0.5f){
		
		Variables.BlockMovement=true;
		
		
		
		
		FB.GetComponent<Final_Boss>().TeleportOut();
		
		time=0;
		
		HeroScript.BeingSpeed=500*40;
		
		Part++;
		}
		
		}
		
		
		
		// Steers the hero to the orb one axis at a time, x before y. It must end within 0.4 of the
		// orb's x and between 0.8 below and 0.4 above its y, read from Variables.X and
		// Variables.Y.
		if (Part==7){
		if (Variables.X>ResetOrb.transform.position.x+0.4f){
		HeroScript.Movement(1);
		}
		else{
		if (Variables.X<ResetOrb.transform.position.x-0.4f){
		HeroScript.Movement(3);
		}
		else{
		if (Variables.Y>ResetOrb.transform.position.y+0.4f){
		HeroScript.Movement(4);
		}
		else{
		if (Variables.Y<ResetOrb.transform.position.y-0.8f){
		HeroScript.Movement(2);
		}
		else{
	 	NpcScript.WhichText=NpcScript.TextPack.After_Final_Boss_001;
			NpcScript.gui=true;
		NpcScript.BlockX=true;
		
		Part++;
		
			time=0;
		
		
		}
		
		}
		}
		}
		
		}
		
		
		
		
		
		if (Part==9){
		// Fades Plane to white at 1 alpha per second, so from alpha 0 it takes about one second.
		Plane.GetComponent<MeshRenderer>().material.color=new Color (1,1,1,Plane.GetComponent<MeshRenderer>().material.color.a+Time.deltaTime);
		if (Plane.GetComponent<MeshRenderer>().material.color.a>=1){
		
		destroy.Play();
		
		Destroy (ResetOrb);
		
		// Once Plane is fully white, time counts a one-second hold before the hero moves to the
		// origin and the old man is spawned at (0,-7.2).
		time+=Time.deltaTime;
		
		
		if (time>=1){
		Part++;
		Main_hero.transform.position=new Vector2 (0,0);
		time=0;
		
		OldMan=Instantiate(OldMan,new Vector2 (0,-7.2f),Quaternion.identity) as GameObject;
		OldMan.GetComponent<NPC>().Variables=Variables;
		}
		
		
		
		}
		
		
		
		}
		
		
		

		
		
		if (Part==10){
		
		
		
		time+=Time.deltaTime;
		
		
		// Holds white for one more second, then fades alpha back down at 1 per second.
		if (time>=1){
		
		
		
		Plane.GetComponent<MeshRenderer>().material.color=new Color (1,1,1,Plane.GetComponent<MeshRenderer>().material.color.a-Time.deltaTime);
		
		
		if (Plane.GetComponent<MeshRenderer>().material.color.a<=0){
		
		
		time=0;
		Part++;
		}
		
		
		}
		
		}
		
		
		
		
		
		
		
		// The old man walks with Movement(2) until his y passes -5.5, then talks; step 13 repeats
		// this up to y -2.
		if (Part==11){
		
		OldMan.GetComponent<NPC>().Movement(2);
		if (OldMan.transform.position.y>-5.5f){
		
		NpcScript.WhichText=NpcScript.TextPack.After_Final_Boss_003;
		NpcScript.gui=true;
		
		Part++;
		}
		}
		
		
		
		if (Part==12&&NpcScript.gui==false){
		HeroScript.Turn(4);
		Part++;
		}
		
		
		if (Part==13){
		
		OldMan.GetComponent<NPC>().Movement(2);
		
		
		if (OldMan.transform.position.y>-2){
		
		
		
		NpcScript.WhichText=NpcScript.TextPack.After_Final_Boss_004;
		
		
		NpcScript.gui=true;
		
		
		Part++;
		
		}
		
		}
		
	if (Part==14&&NpcScript.gui==false){
	Earthquake.Play();
	CameraX=transform.position.x;
	
	Variables.BlockCamera=false;
	
	
	
	Part++;
	
	}
	
	
	// Shakes this object at 10 units per second between CameraX-0.1 and CameraX+0.1, so each 0.2
	// sweep takes 0.02 s. After 3 s, Plane fades to black and the earthquake volume drops by 0.5
	// per second; from volume 1 that takes 2 s before level 13 loads.
	if (Part==15){
	time+=Time.deltaTime;
	
	
	if (transform.position.x>=CameraX+0.1f){GoRight=false;}
	if (transform.position.x<=CameraX-0.1f){GoRight=true;}
	
	
	if (GoRight==true){
	transform.Translate(Vector3.right*Time.deltaTime*10);
	
	}
	else{
	transform.Translate(Vector3.left*Time.deltaTime*10);
	
	}
	
	
	if (time>=3){
	Plane.GetComponent<MeshRenderer>().material.color=new Color (0,0,0,Plane.GetComponent<MeshRenderer>().material.color.a+Time.deltaTime/2);
	
	
	Earthquake.volume-=Time.deltaTime/2;
	
	if (Earthquake.volume<=0){
	
	Application.LoadLevel(13);
	
	}
	
	}
	}
		
		
		
		
		// From step 4 on, the boss music fades by 1 volume per second.
		if (Part>=4){
		Boss.volume-=1*Time.deltaTime;
		
		
		
		
		}
		
		
		

		
		
		}
		
		
		
		
		
		void OnGUI(){
		
		NpcScript.ShowGUI();
		// Yes closes the dialogue and moves on to step 9. No opens another dialogue but leaves
		// Part at 8, so the buttons stay on screen.
		if (Part==8){
		
		// Font size scales with the screen; on a 1920x1080 screen it is (1920+1080)/40 = 75.
		Style4.fontSize=(Screen.width+Screen.height)/40;
		
		GUI.Box(new Rect(Screen.width/2-Screen.width/4f/2,Screen.height/2-Screen.height/12,Screen.width/4f,Screen.height/2.8f),"", Style3);
		
		
		
		if (GUI.Button (new Rect(Screen.width/2-Screen.width/5f/2,Screen.height/2-Screen.height/20,Screen.width/5f,Screen.height/8), NpcScript.TextPack.YesStr,Style4)){
		NpcScript.Leave();
		NpcScript.BlockX=false;
		
		Part++;
		}		
		
		if (GUI.Button (new Rect(Screen.width/2-Screen.width/5f/2,Screen.height/2+Screen.height/10,Screen.width/5f,Screen.height/8), NpcScript.TextPack.NoStr,Style4)){
		
		NpcScript.Leave();
		
		
		NpcScript.WhichText=NpcScript.TextPack.After_Final_Boss_002;
		NpcScript.gui=true;
		
		
		
		
		}
		}
		
		}
}
