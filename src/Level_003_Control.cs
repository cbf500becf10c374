/*
 * On scene load, advances the saved progress value from 6 to 7 and may reposition the hero.
 */
using UnityEngine;

public class Level_003_Control : Game_Control_Parent {
void Awake(){
if (PlayerPrefs.GetInt("Progress")==6){PlayerPrefs.SetInt("Progress",7);}
if (PlayerPrefs.GetInt("WhereAppear")==1){Main_hero.transform.position=new Vector2(-45.3f,34.4f);}
}




}
