/*
 * On first entry, spawns a knight, three warriors and seven slimes and locks the doors. It unlocks
 * them and deletes itself once Variables.AllEnemies is zero.
 */
using UnityEngine;
public class Level_004_Room_Control_10 : Game_Control_Parent
{
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		// The tag check filters out non-player colliders, and the Made check filters out repeat
		// entries.
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeKnight3(-38.5f,-15.8f);
                    MakeSlime3(-32.2f,-12.6f);
                    MakeSlime3(-36.2f,-13.6f);
                    MakeSlime3(-40.2f,-12.6f);
                    MakeWarrior3(-40.8f,-20.4f,1.2f,3);
                    MakeWarrior3(-40.8f,-22.3f,0.4f,4);
                    MakeWarrior3(-34.8f,-24,0.8f,1);
                    MakeSlime3(-32.2f,-28.1f);
                    MakeSlime3(-36.2f,-28.1f);
                    MakeSlime3(-40.2f,-28.1f);
                    MakeSlime3(-44.2f,-28.1f);
                   for (int i=0;i<=Doors.Length-1;i++){Doors[i].Close=true;}
        	Made = true;
        }
    }


 void Update ()
    {
      // Both conditions must hold, so an unentered room never opens itself.
      if (Variables.AllEnemies==0&&Made) {
for (int i=0;i<=Doors.Length-1;i++){Doors[i].Open=true;}
		Destroy (gameObject); 
      }
    }
}
