/*
 * On the player's first entry, spawns an archer, a knight, two warriors and six slimes and seals
 * the room. Update opens the doors and removes the controller when the enemy counter hits zero.
 */
using UnityEngine;
public class Level_004_Room_Control_13 : Game_Control_Parent
{
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		// Repeated entries are ignored once Made is true.
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeArcher3(23.9f,20,1);
                    MakeKnight3(24.2f,13.4f);
                    MakeWarrior3(17.4f,10.3f,1,3);
                    MakeWarrior3(17.4f,16.6f,1,3);
                    MakeSlime3(20.7f,13.5f);
                    MakeSlime3(25.6f,16.3f);
                    MakeSlime3(25.6f,9.7f);
                    MakeSlime3(22.9f,7);
                    MakeSlime3(20.3f,7);
                    MakeSlime3(16.9f,7);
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
