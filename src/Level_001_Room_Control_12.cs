/*
 * Spawns two warriors and three slimes the first time a Player-tagged collider enters and closes
 * all Doors, then reopens them and removes itself after Variables.AllEnemies reaches 0.
 */
using UnityEngine;

public class Level_001_Room_Control_12 : Level_001_Control
{
    /// <summary>
    /// Stays true until the object is destroyed, so a player who leaves and re-enters meets no
    /// second wave.
    /// </summary>
    bool Made = false;

    void OnTriggerEnter2D(Collider2D Hero)
    {
        if (Hero.tag == "Player")
        {
            if (Made == false)
            {
                MakeWarrior(-43, -35.5f, 2.5f, 3);
                MakeWarrior(-38.7f, -40.2f, 1, 2);

                MakeSlime(-41.7f, -38.2f);
                MakeSlime(-39.5f, -32.7f);
                MakeSlime(-39.5f, -29.1f);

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
