/*
 * Spawns an archer and a column of four slimes at x 11.9 on first entry and closes the doors. It
 * reopens them once Variables.AllEnemies is zero.
 */
using UnityEngine;
public class Level_004_Room_Control_12 : Game_Control_Parent
{
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeArcher3(10.9f,14.3f,1);
                    MakeSlime3(11.9f,7.5f);
                    MakeSlime3(11.9f,2.5f);
                    MakeSlime3(11.9f,-2.5f);
                    MakeSlime3(11.9f,-7.5f);
                   for (int i=0;i<=Doors.Length-1;i++){Doors[i].Close=true;}
        	Made = true;
        }
    }


 void Update ()
    {
      // Destroying the object stops this polling.
      if (Variables.AllEnemies==0&&Made) {
for (int i=0;i<=Doors.Length-1;i++){Doors[i].Open=true;}
		Destroy (gameObject); 
      }
    }
}
