/*
 * Spawns two archers and four slimes on the first Player entry and closes all Doors, reopening
 * them and destroying itself when Variables.AllEnemies returns to 0.
 */
using UnityEngine;

public class Level_001_Room_Control_04 : Level_001_Control
{
    bool Made = false;

    void OnTriggerEnter2D(Collider2D Hero)
    {
        if (Hero.tag == "Player")
        {
            if (Made == false)
            {
                MakeArcher(53.5f, -9, 2);
                MakeArcher(50, 0, 1);

                MakeSlime(50, 7.5f);
                MakeSlime(57.3f, 7.5f);
                MakeSlime(50, 2);
                MakeSlime(57.3f, 2);

                for (int i = 0; i <= Doors.Length - 1; i++)
                {
                    Doors[i].Close = true;
                }

                Made = true;
            }
        }
    }

    /// <summary>
    /// Runs each frame; once the room is cleared it opens every door and destroys its game object,
    /// which ends these checks.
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
