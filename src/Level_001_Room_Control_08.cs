/*
 * Spawns one archer, four warriors and fourteen slimes the first time a Player-tagged collider
 * enters, then closes every door. Once Variables.AllEnemies reads 0 and Made is set, it reopens
 * the doors and destroys itself.
 */
using UnityEngine;

public class Level_001_Room_Control_08 : Level_001_Control
{
    bool Made = false;

    void OnTriggerEnter2D(Collider2D Hero)
    {
        if (Hero.tag == "Player")
        {
            if (Made == false)
            {
                MakeArcher(-33.5f, 22.1f, 2);

                MakeWarrior(-25, 22, 0.8f, 4);
                MakeWarrior(-25, 15.8f, 0.8f, 2);
                MakeWarrior(-22, 22, 1.6f, 4);
                MakeWarrior(-21, 15.8f, 1.6f, 2);

                // The slimes form a column at x -30 in pairs one unit apart, with three units
                // between pairs: 18 and 19, 21 and 22, and so on up to 36 and 37, fourteen in all.
                MakeSlime(-30, 18);
                MakeSlime(-30, 19);
                MakeSlime(-30, 21);
                MakeSlime(-30, 22);
                MakeSlime(-30, 24);
                MakeSlime(-30, 25);
                MakeSlime(-30, 27);
                MakeSlime(-30, 28);
                MakeSlime(-30, 30);
                MakeSlime(-30, 31);
                MakeSlime(-30, 33);
                MakeSlime(-30, 34);
                MakeSlime(-30, 36);
                MakeSlime(-30, 37);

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
