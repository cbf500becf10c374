/*
 * Spawns three warriors stacked 1.2 apart at x 30.6, plus an archer and a slime, on first entry.
 * It keeps the doors closed until the enemy counter is zero.
 */
using UnityEngine;
public class Level_004_Room_Control_16 : Game_Control_Parent
{
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeWarrior3(30.6f,-39.4f,2.5f,1);
                    MakeWarrior3(30.6f,-40.6f,2.5f,1);
				MakeWarrior3(30.6f,-41.8f,2.5f,1);
                    MakeArcher3(33.7f,-41.1f,2);
                    MakeSlime3(17.1f,-41.1f);
                   for (int i=0;i<=Doors.Length-1;i++){Doors[i].Close=true;}
        	// Never reset, so the wave runs once.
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
