/*
 * On first entry, spawns two archers, three warriors and twelve slimes, then seals every door.
 * Update opens the doors again and deletes this controller when Variables.AllEnemies is zero.
 */
using UnityEngine;
public class Level_003_Room_Control_26 : Game_Control_Parent
{
     	/// <summary>
     	/// Guards the spawn so the wave happens once.
     	/// </summary>
     	bool Made;

    void OnTriggerEnter2D (Collider2D Hero) //работает при закходе в активную зону комнаты 
	{
		if (Hero.tag == "Player")if (Made == false)
		{
                    MakeArcher(47.4f,17.2f,2);
                    MakeArcher(44.9f,14.6f,1);
                    MakeWarrior(56.8f,7.6f,1f,4);
                    MakeWarrior(57.9f,7.6f,1f,4);
                    MakeWarrior(59.1f,7.6f,1f,4);
                    MakeSlime(40.6f,21.3f);
                    MakeSlime(44.8f,21.3f);
                    MakeSlime(40.6f,17.5f);
                    MakeSlime(44.8f,17.5f);
                    MakeSlime(50.6f,21.3f);
                    MakeSlime(54.8f,21.3f);
                    MakeSlime(50.6f,17.5f);
                    MakeSlime(54.8f,17.5f);
                    MakeSlime(50.6f,13.3f);
                    MakeSlime(54.8f,13.3f);
                    MakeSlime(50.6f,9.5f);
                    MakeSlime(54.8f,9.5f);

                    // The doors close in the same call as the spawn, so no frame passes between
                    // the two.
                    for (int i=0;i<=Doors.Length-1;i++){Doors[i].Close=true;}
        	Made = true;
        }
    }
void Update ()
    {
      // Both conditions are needed, because zero enemies alone would also hold before the room has
      // been entered.
      if (Variables.AllEnemies==0&&Made) {
for (int i=0;i<=Doors.Length-1;i++){Doors[i].Open=true;}
		Destroy (gameObject); 
      }
}
}
