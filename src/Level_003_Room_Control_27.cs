/*
 * Spawns one archer and eight warriors in two rows, at y 34 and 29, on the first player entry and
 * closes the doors. It reopens them when the enemy counter reaches zero.
 */
using UnityEngine;
public class Level_003_Room_Control_27 : Game_Control_Parent
{
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeArcher1(56.1f,33.1f,2);
				MakeWarrior1(38.6f,34,0.5f,4);
				MakeWarrior1(41.6f,34,0.5f,4);
				MakeWarrior1(44.6f,34,0.5f,4);
				MakeWarrior1(47.6f,34,0.5f,4);
				MakeWarrior1(50.6f,34,0.5f,4);
				MakeWarrior1(44.6f,29,0.5f,4);
				MakeWarrior1(47.6f,29,0.5f,4);
				MakeWarrior1(50.6f,29,0.5f,4);
                   for (int i=0;i<=Doors.Length-1;i++){Doors[i].Close=true;}
        	Made = true;
        }
    }


 void Update ()
    {
      // Checked each frame until the object destroys itself.
      if (Variables.AllEnemies==0&&Made) {
for (int i=0;i<=Doors.Length-1;i++){Doors[i].Open=true;}
		Destroy (gameObject); 
      }
    }
}
