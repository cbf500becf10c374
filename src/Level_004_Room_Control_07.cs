/*
 * On the player's first entry, spawns a knight, two warriors and five slimes, then closes the
 * doors. Update opens them and removes this controller when the enemy counter is zero.
 */
using UnityEngine;
public class Level_004_Room_Control_07 : Game_Control_Parent
{
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeKnight3(-9.1f,-4.3f);
                    MakeWarrior3(-16.1f,10.6f,1,4);
                    MakeWarrior3(-9.1f,10.6f,1,4);
                    MakeSlime3(-12.6f,13);
                    MakeSlime3(-10.8f,6);
                    MakeSlime3(-10.8f,1.6f);
                    MakeSlime3(-14.2f,6);
                    MakeSlime3(-14.2f,1.6f);
                   // The doors close in the same call as the spawn.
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
