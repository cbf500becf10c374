/*
 * Spawns two warriors and three slimes once, on the player's first entry, and locks the doors. It
 * unlocks them and removes itself after the enemy count reaches zero.
 */
using UnityEngine;
public class Level_003_Room_Control_23 : Game_Control_Parent
{
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeWarrior2(19.4f,-10.1f,1.5f,1);
                    MakeWarrior2(13.4f,-8.7f,1.5f,3);
                    MakeSlime2(11.4f,-7.2f);
                    MakeSlime2(8,-10.9f);
                    MakeSlime2(21.4f,-6.8f);
                   // An empty Doors array makes the bound -1, so the loop does nothing.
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
