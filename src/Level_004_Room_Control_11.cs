/*
 * Spawns an archer, a knight, ten slimes and two warriors on the player's first entry and closes
 * all doors. It opens them again when the enemy counter reaches zero.
 */
using UnityEngine;
public class Level_004_Room_Control_11 : Game_Control_Parent
{
     	/// <summary>
     	/// Latch so the wave spawns once.
     	/// </summary>
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeArcher3(-18,-40,2);
                    MakeKnight3(-48.9f,-35.4f);
                    MakeSlime3(-48.8f,-38.7f);
                    MakeSlime3(-48.8f,-42.1f);
                    MakeSlime3(-45.8f,-40.1f);
                    MakeSlime3(-42.8f,-42.1f);
                    MakeSlime3(-39.8f,-40.1f);
                    MakeSlime3(-36.8f,-42.1f);
                    MakeSlime3(-33.8f,-40.1f);
                    MakeSlime3(-30.8f,-42.1f);
                    MakeSlime3(-27.8f,-40.1f);
                    MakeSlime3(-24.8f,-42.1f);
                    MakeWarrior3(-29.9f,-38.4f,0.6f,3);
                    MakeWarrior3(-30.5f,-38.4f,0.6f,1);
                   // With an empty Doors array the bound is -1 and nothing closes.
                   for (int i=0;i<=Doors.Length-1;i++){Doors[i].Close=true;}
        	Made = true;
        }
    }


 void Update ()
    {
      // Checked every frame until this object is destroyed.
      if (Variables.AllEnemies==0&&Made) {
for (int i=0;i<=Doors.Length-1;i++){Doors[i].Open=true;}
		Destroy (gameObject); 
      }
    }
}
