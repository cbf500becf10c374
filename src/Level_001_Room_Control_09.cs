/*
 * Spawns four warriors and two slimes on the first Player entry and closes all Doors, then reopens
 * them and destroys itself once Variables.AllEnemies is 0.
 */
using UnityEngine;

public class Level_001_Room_Control_09 : Level_001_Control
{
    bool Made = false;

    void OnTriggerEnter2D(Collider2D Hero)
    {
        if (Hero.tag == "Player")
        {
            if (Made == false)
            {
                MakeWarrior(-2.5f, -19, 1.4f, 4);
                MakeWarrior(-14.5f, -25, 1.4f, 2);

                MakeWarrior(-11, -20, 1, 3);
                MakeWarrior(-5.8f, -23, 1, 1);

                MakeSlime(-9, -21.5f);
                MakeSlime(-4.5f, -24.5f);

                for (int i = 0; i <= Doors.Length - 1; i++)
                {
                    Doors[i].Close = true;
                }

                Made = true;
            }
        }
    }

    /// <summary>
    /// A count of 0 alone is not enough; Made must also be set, so a room that was never entered
    /// stays as it is.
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
