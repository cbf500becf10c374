/*
 * Spawns two warriors and two slimes the first time a Player-tagged collider enters and closes all
 * Doors, then reopens them and destroys itself after Variables.AllEnemies hits 0.
 */
using UnityEngine;

public class Level_001_Room_Control_15 : Level_001_Control
{
    bool Made = false;

    /// <summary>
    /// Colliders without the Player tag are ignored, and Made stops repeat entries from spawning
    /// again.
    /// </summary>
    void OnTriggerEnter2D(Collider2D Hero)
    {
        if (Hero.tag == "Player")
        {
            if (Made == false)
            {
                MakeWarrior(-49, -6.5f, 2.5f, 3);
                MakeWarrior(-40, -10, 2.5f, 1);

                MakeSlime(-42.5f, -8);
                MakeSlime(-48, -8);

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
