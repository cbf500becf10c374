/*
 * Arena trigger: the first time the player enters, it spawns three slimes and a knight and shuts
 * every door. Update later reopens the doors once the enemy counter reads zero.
 */
using UnityEngine;
public class Level_003_Room_Control_21 : Game_Control_Parent
{
     	/// <summary>
     	/// Latches after the first spawn.
     	/// </summary>
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeSlime2(44.6f,-32.7f);
                    MakeSlime2(44.6f,-36.7f);
                    MakeSlime2(40.1f,-36.7f);
                    MakeKnight2(42.4f,-34.4f);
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
