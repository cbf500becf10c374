/*
 * Spawns six slimes the first time a Player-tagged collider enters this trigger and shuts every
 * door in Doors. Once Variables.AllEnemies reads 0, it opens them all and destroys its own game
 * object.
 */
using UnityEngine;

public class Level_001_Room_Control_01 : Level_001_Control
{
    /// <summary>
    /// Keeps a re-entry from spawning a second wave, and keeps Update from opening doors before any
    /// wave exists.
    /// </summary>
    bool Made = false;

    void OnTriggerEnter2D(Collider2D Hero)
    {
        if (Hero.tag == "Player")
        {
            if (Made == false)
            {
                MakeSlime(4, -29);
                MakeSlime(7.85f, -29);
                MakeSlime(4, -17);
                MakeSlime(7.85f, -17);
                MakeSlime(4, -23.5f);
                MakeSlime(7.85f, -23.5f);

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
