/*
 * A knight and a slime appear on the first Player entry and every door closes. When
 * Variables.AllEnemies reads 0, the doors reopen and this object is destroyed.
 */
using UnityEngine;

public class Level_001_Room_Control_14 : Level_001_Control
{
    bool Made = false;

    void OnTriggerEnter2D(Collider2D Hero)
    {
        if (Hero.tag == "Player")
        {
            if (Made == false)
            {
                MakeKnight(-43, -16);

                MakeSlime(-51, -16);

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
        // Checked each frame; the Made test below keeps a zero count before entry from opening the
        // doors.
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
