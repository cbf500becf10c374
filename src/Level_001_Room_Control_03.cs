/*
 * Fills the area with 15 slimes and 9 warriors, 24 spawns in one call, when a Player-tagged
 * collider first enters, then closes every door. Update reopens the doors and destroys this object
 * only after Made is set and Variables.AllEnemies reaches 0.
 */
using UnityEngine;

public class Level_001_Room_Control_03 : Level_001_Control
{
    /// <summary>
    /// Without this flag, each re-entry would add another 24 enemies.
    /// </summary>
    bool Made = false;

    void OnTriggerEnter2D(Collider2D Hero)
    {
        if (Hero.tag == "Player")
        {
            if (Made == false)
            {
                MakeSlime(16.9f, -6.5f);
                MakeSlime(16.9f, -11);
                MakeSlime(12.5f, -11);

                MakeWarrior(14.9f, -14.3f, 1.3f, 4);
                MakeWarrior(17.3f, -21.7f, 1.2f, 1);

                MakeSlime(16.9f, -23);
                MakeSlime(12.5f, -23);
                MakeSlime(16.9f, -27);
                MakeSlime(12.5f, -27);

                MakeWarrior(21, -23, 2, 3);
                MakeWarrior(21, -28, 2, 3);

                MakeWarrior(28, -25.5f, 2, 1);

                MakeSlime(33.5f, -23);
                MakeSlime(38, -23);
                MakeSlime(33.5f, -27);
                MakeSlime(38, -27);

                MakeSlime(36.3f, -13.3f);
                MakeSlime(36.3f, -17);

                MakeWarrior(28, -13, 1.2f, 4);
                MakeWarrior(30, -18, 1.2f, 2);

                MakeSlime(26.7f, -11.4f);
                MakeSlime(22.1f, -11.4f);

                MakeWarrior(22, -4, 5.5f, 3);
                MakeWarrior(43.7f, -8, 5.5f, 1);

                // Loops over every index from 0 to Doors.Length - 1, so an empty Doors array
                // closes nothing.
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
        // Checked every frame, but the Made test keeps a count of 0 before entry from opening the
        // doors early.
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
