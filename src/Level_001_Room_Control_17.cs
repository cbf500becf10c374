/*
 * Five slimes appear the first time a Player-tagged collider enters, and all Doors close. The
 * doors reopen and this object is destroyed when Variables.AllEnemies reaches 0.
 */
using UnityEngine;

public class Level_001_Room_Control_17 : Level_001_Control
{
    bool Made = false;

    void OnTriggerEnter2D(Collider2D Hero)
    {
        if (Hero.tag == "Player")
        {
            if (Made == false)
            {
                // Points at x -15.7 and -18.7 each take y -10.7 and -14.3, and a fifth slime sits
                // at (-11.7, -10.7).
                MakeSlime(-11.7f, -10.7f);
                MakeSlime(-15.7f, -10.7f);
                MakeSlime(-15.7f, -14.3f);
                MakeSlime(-18.7f, -14.3f);
                MakeSlime(-18.7f, -10.7f);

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
