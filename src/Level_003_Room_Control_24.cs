/*
 * On the first player entry, spawns an archer, two warriors and six slimes and closes all doors.
 * Update reopens the doors once Variables.AllEnemies is zero.
 */
using UnityEngine;
public class Level_003_Room_Control_24 : Game_Control_Parent
{
     	/// <summary>
     	/// False until the spawn runs, then stays true, so later entries spawn nothing.
     	/// </summary>
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeArcher1(28.9f,-1.7f,1);
                    MakeWarrior1(31.2f,-7.1f,0.9f,2);
                    MakeWarrior1(38.5f,-7.1f,0.9f,2);
                    MakeSlime1(29.8f,-11);
                    MakeSlime1(26.2f,-6.3f);
                    MakeSlime1(34.9f,-7);
                    MakeSlime1(34.9f,-4.7f);
                    MakeSlime1(39.9f,-10.2f);
                    MakeSlime1(43.5f,-10.2f);
                   for (int i=0;i<=Doors.Length-1;i++){Doors[i].Close=true;}
        	Made = true;
        }
    }


 void Update ()
    {
      // Polled every frame.
      if (Variables.AllEnemies==0&&Made) {
for (int i=0;i<=Doors.Length-1;i++){Doors[i].Open=true;}
		Destroy (gameObject); 
      }
    }
}
