/*
 * Locks the room on the first Player entry with two warriors and a slime, then reopens every door
 * and removes itself once Variables.AllEnemies is 0.
 */
using UnityEngine;

public class Level_001_Room_Control_02 : Level_001_Control
{
    bool Made = false;

    void OnTriggerEnter2D(Collider2D Hero)
    {
        if (Hero.tag == "Player")
        {
            if (Made == false)
            {
                MakeWarrior(8, -5.7f, 1.4f, 4);
                MakeWarrior(3.4f, -5.7f, 1.4f, 4);
                MakeSlime(5.6f, -8);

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

                // Destroying the game object also removes this trigger, so the room cannot fire
                // again.
                Destroy(gameObject);
            }
        }
    }
}
