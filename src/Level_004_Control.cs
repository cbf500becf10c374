using UnityEngine;

public class Level_004_Control : Game_Control_Parent {

	// Use this for initialization
	void Awake () {
	
	//Проверка на прогресс квеста Расколдовывания
	
	if (PlayerPrefs.GetInt("Progress")==8){
	// Only progress 8 advances to 9 here; other values stay as they are.
	PlayerPrefs.SetInt("Progress",9);}
		
	
	//Каждый выход задает разную позицию входа, чтобы лучше ориентироваться.
	
	if (PlayerPrefs.GetInt("WhereAppear")==1){
	Main_hero.transform.position=new Vector2 (  -43.9f,24.4f);
	
	}
	
	}
	

}
