/*
 * Arena trigger that fills the room with twelve units on the player's first entry and seals it. It
 * releases the doors when Variables.AllEnemies drops to zero.
 */
using UnityEngine;
public class Level_003_Room_Control_22 : Game_Control_Parent
{
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		// Any collider not tagged Player, such as a spawned enemy overlapping the zone, is
		// ignored.
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeSlime2(48.7f,-30.4f);
                    MakeArcher2(57.7f,-16.8f,1);
                    MakeWarrior2(57.6f,-24.9f,1f,2);
                    MakeWarrior2(43.4f,-20,1f,4);
                    MakeSlime2(51.9f,-24.2f);
                    MakeSlime2(56.1f,-26.8f);
                    MakeSlime2(49.3f,-23.8f);
                    MakeSlime2(44.4f,-26.6f);
                    MakeSlime2(49.3f,-21.1f);
                    MakeSlime2(44.4f,-18.5f);
                    MakeSlime2(51.9f,-21.1f);
                    MakeSlime2(56.1f,-18.5f);
                   for (int i=0;i<=Doors.Length-1;i++){Doors[i].Close=true;}
        	Made = true;
        }
    }


 void Update ()
    {
      // Made is required, so the room does not open before it has ever been triggered.
      if (Variables.AllEnemies==0&&Made) {
for (int i=0;i<=Doors.Length-1;i++){Doors[i].Open=true;}
		Destroy (gameObject); 
      }
    }
}
