/*
 * Spawns two slimes at x -27.2 on the player's first entry and locks the doors, unlocking them
 * after the enemy count hits zero.
 */
using UnityEngine;
public class Level_004_Room_Control_04 : Game_Control_Parent
{
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		// Only the first Player contact spawns.
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeSlime3(-27.2f,-30);
                    MakeSlime3(-27.2f,-26);
                   for (int i=0;i<=Doors.Length-1;i++){Doors[i].Close=true;}
        	Made = true;
        }
    }


 void Update ()
    {
      if (Variables.AllEnemies==0&&Made) {
for (int i=0;i<=Doors.Length-1;i++){Doors[i].Open=true;}
		Destroy (gameObject); 
      }
    }
}
