/*
 * Spawns seven slimes in rows at y -1 and 2.5 the first time the player enters, and holds the
 * doors shut until the enemy counter is zero.
 */
using UnityEngine;
public class Level_003_Room_Control_25 : Game_Control_Parent
{
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeSlime(46.7f,-1);
                    MakeSlime(46.7f,2.5f);
                    MakeSlime(50,-1);
                    MakeSlime(50,2.5f);
                    MakeSlime(53.5f,-1);
                    MakeSlime(53.5f,2.5f);
                    MakeSlime(43.4f,2.5f);
                   for (int i=0;i<=Doors.Length-1;i++){Doors[i].Close=true;}
        	Made = true;
        }
    }


 void Update ()
    {
      if (Variables.AllEnemies==0&&Made) {
for (int i=0;i<=Doors.Length-1;i++){Doors[i].Open=true;}
		// Destroying the object ends both this polling and the trigger.
		Destroy (gameObject); 
      }
    }
}
