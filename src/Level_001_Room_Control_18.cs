/*
 * Spawns the largest wave of these rooms when a Player-tagged collider first enters: 3 archers, 8
 * warriors and 28 slimes, 39 in one call. It then closes every door. Update opens the doors again
 * and destroys this object once Variables.AllEnemies is 0 and Made is set.
 */
using UnityEngine;

public class Level_001_Room_Control_18 : Level_001_Control
{
    bool Made = false;

    void OnTriggerEnter2D(Collider2D Hero)
    {
        if (Hero.tag == "Player")
        {
            if (Made == false)
            {
                MakeArcher(-29.6f, 1.6f, 2);

                MakeSlime(-53, 0);
                MakeSlime(-49, 2.5f);

                MakeWarrior(-45, 2.8f, 0.5f, 4);
                MakeWarrior(-40.5f, 0, 0.5f, 2);
                MakeWarrior(-36, 2.8f, 0.5f, 4);

                MakeArcher(-47.4f, 32, 2);

                MakeSlime(-37.1f, 38.5f);
                MakeSlime(-44.5f, 32.2f);
                MakeSlime(-37.1f, 32.2f);
                MakeSlime(-44.5f, 38.5f);
                MakeSlime(-40.8f, 35.35f);

                MakeWarrior(-48.7f, 30, 1, 1);

                MakeArcher(-42.2f, 25.5f, 2);

                MakeSlime(-53.3f, 24);
                MakeSlime(-48.8f, 27.5f);
                MakeSlime(-48.8f, 32.2f);
                MakeSlime(-53.3f, 38.6f);

                MakeWarrior(-42.5f, 17.8f, 4, 1);
                MakeWarrior(-42.5f, 14, 4, 1);
                MakeWarrior(-54.5f, 15.9f, 4, 3);

                MakeSlime(-40, 18);
                MakeSlime(-36.5f, 14.5f);
                // Slimes run down a column at x -58 from y 17 to 8 in steps of 3, then along y 9
                // from x -55 to -28 in steps of 3, with a last one at -26.
                MakeSlime(-58, 17);
                MakeSlime(-58, 14);
                MakeSlime(-58, 11);
                MakeSlime(-58, 8);
                MakeSlime(-55, 9);
                MakeSlime(-52, 9);
                MakeSlime(-49, 9);
                MakeSlime(-46, 9);
                MakeSlime(-43, 9);
                MakeSlime(-40, 9);
                MakeSlime(-37, 9);
                MakeSlime(-34, 9);
                MakeSlime(-31, 9);
                MakeSlime(-28, 9);
                MakeSlime(-26, 9);

                MakeWarrior(-28, 4.2f, 0.5f, 3);

                // Doors close only after all 39 spawn calls, and Made is set in the same call.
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

                // Update reaches this line at most once, since the object is gone after this
                // frame.
                Destroy(gameObject);
            }
        }
    }
}
