/*
 * On first entry, spawns a knight with three slimes and closes every door. Once the enemy counter
 * reads zero, the doors open and this object is destroyed.
 */
using UnityEngine;
public class Level_004_Room_Control_05 : Game_Control_Parent
{
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeKnight3(-26.3f,-18.4f);
                    MakeSlime3(-29.4f,-15.6f);
                    MakeSlime3(-23.6f,-21.2f);
                    MakeSlime3(-23.6f,-15.9f);
                   // Close is set on each element, and an empty array skips the loop.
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
