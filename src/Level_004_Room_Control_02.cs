/*
 * Three slimes spawn on the player's first entry and the doors close, opening again when the enemy
 * counter reaches zero.
 */
using UnityEngine;
public class Level_004_Room_Control_02 : Game_Control_Parent
{
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeSlime3(-18.9f,-14.5f);
                    MakeSlime3(-20.5f,-18.3f);
                    MakeSlime3(-20.5f,-23.2f);
                   // The bound Length-1 covers every index, so with two doors the loop sets
                   // Doors[0] and Doors[1].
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
