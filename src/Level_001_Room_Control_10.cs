/*
 * Seven slimes appear at fixed points the first time a Player-tagged collider enters, and every
 * door closes. When Variables.AllEnemies drops to 0, the doors reopen and this object is
 * destroyed.
 */
using UnityEngine;

public class Level_001_Room_Control_10 : Level_001_Control
{
    bool Made = false;

    void OnTriggerEnter2D(Collider2D Hero)
    {
        if (Hero.tag == "Player")
        {
            if (Made == false)
            {
                // Two columns at x -15 and -11, each at y -30, -32.5 and -35, plus one slime
                // between them at (-13, -35).
                MakeSlime(-15, -30);
                MakeSlime(-11, -30);
                MakeSlime(-15, -32.5f);
                MakeSlime(-11, -32.5f);
                MakeSlime(-11, -35);
                MakeSlime(-15, -35);
                MakeSlime(-13, -35);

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
