/*
 * Spawns six warriors, one archer and three slimes when the player first enters and seals the
 * doors. It releases them once Variables.AllEnemies reaches zero.
 */
using UnityEngine;
public class Level_004_Room_Control_06 : Game_Control_Parent
{
     	/// <summary>
     	/// Prevents a second wave if the player leaves and re-enters the zone.
     	/// </summary>
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeWarrior3(-24.7f,-10.7f,2,2);
                    MakeWarrior3(-28.2f,-10.7f,2,2);
                    MakeWarrior3(-26.3f,0,2,4);
                    MakeArcher3(-20.1f,-10.5f,1);
                    MakeSlime3(-28.2f,4.8f);
                    MakeSlime3(-23.2f,1.3f);
                    MakeSlime3(-18.5f,4.9f);
                    MakeWarrior3(-21.5f,-1.5f,0.5f,3);
                    MakeWarrior3(-19.1f,-4,0.5f,1);
                    MakeWarrior3(-21.5f,-6.5f,0.5f,3);
                   for (int i=0;i<=Doors.Length-1;i++){Doors[i].Close=true;}
        	Made = true;
        }
    }


 void Update ()
    {
      // Made is needed as well, or a room never entered could open with zero enemies.
      if (Variables.AllEnemies==0&&Made) {
for (int i=0;i<=Doors.Length-1;i++){Doors[i].Open=true;}
		Destroy (gameObject); 
      }
    }
}
