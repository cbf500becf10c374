/*
 * Spawns a knight, four warriors and nine slimes on the player's first entry and locks the doors.
 * Once Variables.AllEnemies reads zero, the doors open and this object is destroyed.
 */
using UnityEngine;
public class Level_004_Room_Control_15 : Game_Control_Parent
{
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeKnight3(17.3f,-27.1f);
				// The four warriors sit at the corners of the box x 9.8 to 24.2, y -35.3 to -19.5.
				MakeWarrior3(9.8f,-19.5f,0.7f,4);
				MakeWarrior3(24.2f,-35.3f,0.7f,2);
				MakeWarrior3(24.2f,-19.5f,0.7f,4);
				MakeWarrior3(9.8f,-35.3f,0.7f,2);
                    MakeSlime3(13.6f,-23.3f);
                    MakeSlime3(21.7f,-31.7f);
                    MakeSlime3(21.7f,-23.3f);
                    MakeSlime3(13.6f,-31.7f);
                    MakeSlime3(13.6f,-27.5f);
                    MakeSlime3(21.7f,-27.5f);
                    MakeSlime3(17.7f,-31.7f);
                    MakeSlime3(19.8f,-29.9f);
                    MakeSlime3(15.6f,-29.9f);
                   for (int i=0;i<=Doors.Length-1;i++){Doors[i].Close=true;}
        	Made = true;
        }
    }


 void Update ()
    {
      // Made prevents the room from opening before it is first entered.
      if (Variables.AllEnemies==0&&Made) {
for (int i=0;i<=Doors.Length-1;i++){Doors[i].Open=true;}
		Destroy (gameObject); 
      }
    }
}
