/*
 * Spawns four archers from different Make variants and a knight on the player's first entry and
 * seals the doors. It opens them when Variables.AllEnemies reaches zero.
 */
using UnityEngine;
public class Level_004_Room_Control_17 : Game_Control_Parent
{
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeArcher3(35.7f,-22.2f,1);
                    MakeArcher2(29.4f,-26.6f,2);
                    MakeArcher1(41.2f,-26.6f,2);
                    MakeArcher(38.8f,-32.8f,1);
                    MakeKnight3(35.2f,-27.2f);
                   for (int i=0;i<=Doors.Length-1;i++){Doors[i].Close=true;}
        	Made = true;
        }
    }


 void Update ()
    {
      // Destroying the object ends this per-frame check.
      if (Variables.AllEnemies==0&&Made) {
for (int i=0;i<=Doors.Length-1;i++){Doors[i].Open=true;}
		Destroy (gameObject); 
      }
    }
}
