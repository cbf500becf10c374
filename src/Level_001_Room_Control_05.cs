/*
 * Spawns 7 warriors and 12 slimes, 19 enemies, the first time a Player-tagged collider enters, and
 * keeps every door closed until Variables.AllEnemies falls to 0. At that point it reopens the
 * doors and destroys itself.
 */
using UnityEngine;

public class Level_001_Room_Control_05 : Level_001_Control
{
    bool Made = false;

    /// <summary>
    /// The tag test ignores any other collider entering the trigger, and Made stops a second entry
    /// from spawning again.
    /// </summary>
    void OnTriggerEnter2D(Collider2D Hero)
    {
        if (Hero.tag == "Player")
        {
            if (Made == false)
            {
                MakeWarrior(3.5f, 0, 3, 2);
                MakeWarrior(7.9f, 0, 3, 2);

                MakeWarrior(5.7f, 15.2f, 3, 4);

                MakeSlime(2.2f, 1);
                MakeSlime(9.5f, 1);
                MakeSlime(2.2f, 8f);
                MakeSlime(9.5f, 8f);
                MakeSlime(9.5f, 16);
                MakeSlime(2.2f, 16);
                MakeSlime(2.2f, 21.5f);
                MakeSlime(9.5f, 21.5f);

                MakeSlime(5.85f, 17.75f);

                MakeWarrior(-0.5f, 21, 2, 1);
                MakeWarrior(-8.3f, 17, 2, 3);
                MakeWarrior(-8.3f, 17.5f, 0.6f, 2);
                MakeWarrior(-0.5f, 20.5f, 0.6f, 4);

                MakeSlime(-4, 19);
                MakeSlime(-13.5f, 16.5f);
                MakeSlime(-13.5f, 21.1f);

                for (int i = 0; i <= Doors.Length - 1; i++)
                {
                    Doors[i].Close = true;
                }

                Made = true;
            }
        }
    }

    /// <summary>
    /// Opening the doors and destroying this object happen in the same frame, so the doors are
    /// opened only once.
    /// </summary>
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
