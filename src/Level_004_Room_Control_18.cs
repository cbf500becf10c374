/*
 * Eight archers spawn on the player's first entry and the doors close. Update reopens them and
 * removes this controller once the enemy counter reads zero.
 */
using UnityEngine;
public class Level_004_Room_Control_18 : Game_Control_Parent
{
     	/// <summary>
     	/// Guards against spawning the archers again on re-entry.
     	/// </summary>
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeArcher3(32.4f,31.1f,1);
                    MakeArcher3(50.2f,24.3f,2);
                    MakeArcher3(50.2f,8.9f,2);
                    MakeArcher(50.2f,-7.1f,2);
                    MakeArcher(22.1f,-7.1f,2);
                    MakeArcher3(39.5f,0.8f,1);
                    MakeArcher1(39.5f,16.3f,1);
                    MakeArcher3(39.5f,10.7f,1);
                   for (int i=0;i<=Doors.Length-1;i++){Doors[i].Close=true;}
        	Made = true;
        }
    }


 void Update ()
    {
      // Made must be true, so zero enemies before entry does not open anything.
      if (Variables.AllEnemies==0&&Made) {
for (int i=0;i<=Doors.Length-1;i++){Doors[i].Open=true;}
		Destroy (gameObject); 
      }
    }
}
