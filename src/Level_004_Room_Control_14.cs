/*
 * Spawns an archer and five warriors in a zigzag on first entry, alternating x 15.9 and 18.3 every
 * 3 units of y. It holds the doors shut until the enemy counter is zero.
 */
using UnityEngine;
public class Level_004_Room_Control_14 : Game_Control_Parent
{
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeArcher3(15.9f,-17.2f,1);
                    MakeWarrior3(15.9f,-14.1f,0.5f,3);
                    MakeWarrior3(18.3f,-11.1f,0.5f,1);
                    MakeWarrior3(15.9f,-8.1f,0.5f,3);
                    MakeWarrior3(18.3f,-5.1f,0.5f,1);
                    MakeWarrior3(15.9f,-2.1f,0.5f,3);
                   for (int i=0;i<=Doors.Length-1;i++){Doors[i].Close=true;}
        	Made = true;
        }
    }


 void Update ()
    {
      // Runs each frame.
      if (Variables.AllEnemies==0&&Made) {
for (int i=0;i<=Doors.Length-1;i++){Doors[i].Open=true;}
		Destroy (gameObject); 
      }
    }
}
