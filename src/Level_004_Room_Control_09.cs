/*
 * Spawns one archer, five warriors and six slimes on the player's first entry and seals the doors.
 * The doors reopen and this object is destroyed when the enemy counter reaches zero.
 */
using UnityEngine;
public class Level_004_Room_Control_09 : Game_Control_Parent
{
     	/// <summary>
     	/// Set after the first spawn, so no later entry triggers it.
     	/// </summary>
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeArcher3(-45.6f,4.5f,2);
                    MakeWarrior3(-40.8f,11.6f,0.5f,3);
                    MakeSlime3(-37.4f,13.6f);
                    MakeSlime3(-37.4f,9.4f);
                    MakeSlime3(-35.4f,11.7f);
                    MakeWarrior3(-32.2f,0.2f,2.5f,1);
                    MakeSlime3(-32.3f,4.3f);
                    MakeSlime3(-37.3f,4.3f);
                    MakeSlime3(-42.3f,4.3f);
                    MakeWarrior3(-43.1f,-3.8f,2,3);
                    MakeWarrior3(-43.1f,-5.3f,2,3);
                    MakeWarrior3(-43.1f,-6.8f,2,3);
                   for (int i=0;i<=Doors.Length-1;i++){Doors[i].Close=true;}
        	Made = true;
        }
    }


 void Update ()
    {
      // Polled each frame until it succeeds.
      if (Variables.AllEnemies==0&&Made) {
for (int i=0;i<=Doors.Length-1;i++){Doors[i].Open=true;}
		Destroy (gameObject); 
      }
    }
}
