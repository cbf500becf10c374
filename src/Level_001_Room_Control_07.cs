/*
 * On the first Player entry, spawns four warriors in a column at x 15 from y 16 to 22, plus three
 * slimes, and closes all Doors. Update reopens the doors and destroys this object when
 * Variables.AllEnemies is 0.
 */
using UnityEngine;

public class Level_001_Room_Control_07 : Level_001_Control
{
    bool Made = false;

    void OnTriggerEnter2D(Collider2D Hero)
    {
        if (Hero.tag == "Player")
        {
            if (Made == false)
            {
                MakeWarrior(15, 16, 3, 3);
                MakeWarrior(15, 18, 3, 3);
                MakeWarrior(15, 20, 3, 3);
                MakeWarrior(15, 22, 3, 3);

                MakeSlime(13, 16.4f);
                MakeSlime(13, 21.2f);

                MakeSlime(30, 18.8f);

                // Doors close in the same call as the spawns, so the room locks in the frame of
                // entry.
                for (int i = 0; i <= Doors.Length - 1; i++)
                {
                    Doors[i].Close = true;
                }

                Made = true;
            }
        }
    }

    void Update()
    {
        if (Variables.AllEnemies == 0)
        {
            if (Made == true)
            {
                for (int i = 0; i <= Doors.Length - 1; i++)
                {
                    Doors[i].Open = true;
                }

                Destroy(gameObject);
            }
        }
    }
}
