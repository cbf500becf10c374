/*
 * On the first entry by a Player-tagged collider, spawns thirteen slimes and two warriors and
 * closes each door. Update reopens the doors and removes itself once Variables.AllEnemies is zero.
 */
using UnityEngine;
public class Level_004_Room_Control_00 : Game_Control_Parent
{
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		// Because of the nested ifs, a second entry or any non-player collider does nothing.
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeSlime3(-10,-28.3f);
                    MakeSlime3(-14.2f,-28.3f);
                    MakeSlime3(-14.2f,-33);
                    MakeSlime3(-10,-24);
                    MakeSlime3(-14.2f,-24);
                    MakeWarrior3(-8.1f,-25.8f,1f,2);
                    MakeWarrior3(-0.2f,-25.8f,1f,2);
                    MakeSlime3(-6.1f,-24);
                    MakeSlime3(-2.3f,-24);
                    MakeSlime3(5.8f,-22.2f);
                    MakeSlime3(1.4f,-27);
                    MakeSlime3(5.8f,-31.8f);
                    MakeSlime3(1.4f,-36.6f);
                    MakeSlime3(5.8f,-41.4f);
                    MakeSlime3(-3.9f,-40.2f);
                   for (int i=0;i<=Doors.Length-1;i++){Doors[i].Close=true;}
        	Made = true;
        }
    }


 void Update ()
    {
      if (Variables.AllEnemies==0&&Made) {
for (int i=0;i<=Doors.Length-1;i++){Doors[i].Open=true;}
		// Destroying the GameObject stops this check from running again.
		Destroy (gameObject); 
      }
    }
}
