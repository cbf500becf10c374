/*
 * On Awake, turns a stored Progress of 2 into 3 and, when WhereAppear is 1, places Main_hero at
 * (-11, 35).
 */
using UnityEngine;

public class Level_001_Control : Game_Control_Parent
{
    void Awake()
    {
        if(PlayerPrefs.GetInt("Progress") == 2)
        {
            PlayerPrefs.SetInt("Progress", 3);
        }

        if(PlayerPrefs.GetInt("WhereAppear") == 1)
        {
            Main_hero.transform.position = new Vector2(-11, 35);
        }
    }
}
