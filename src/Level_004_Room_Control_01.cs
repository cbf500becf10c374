/*
 * Spawns two warriors and six slimes when the player first enters and shuts the doors. It reopens
 * them once Variables.AllEnemies shows no enemies remain.
 */
using UnityEngine;
public class Level_004_Room_Control_01 : Game_Control_Parent
{
     	/// <summary>
     	/// Set once in the trigger and never cleared.
     	/// </summary>
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeWarrior3(-1.5f,-12.8f,0.8f,4);
                    MakeWarrior3(-6.7f,-12.8f,0.8f,4);
                    MakeSlime3(-6,-8.1f);
                    MakeSlime3(-2.2f,-8.1f);
                    MakeSlime3(-5,-12.4f);
                    MakeSlime3(-3.2f,-12.4f);
                    MakeSlime3(1.9f,-14);
                    MakeSlime3(-10.8f,-14);
                   for (int i=0;i<=Doors.Length-1;i++){Doors[i].Close=true;}
        	Made = true;
        }
    }


 void Update ()
    {
      // Runs each frame after the spawn.
      if (Variables.AllEnemies==0&&Made) {
for (int i=0;i<=Doors.Length-1;i++){Doors[i].Open=true;}
		Destroy (gameObject); 
      }
    }
}
