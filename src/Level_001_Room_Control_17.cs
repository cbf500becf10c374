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
                MakeSlime(-11.7f, -10.7f);
                MakeSlime(-15.7f, -10.7f);
                MakeSlime(-15.7f, -14.3f);
                MakeSlime(-18.7f, -14.3f);
                MakeSlime(-18.7f, -10.7f);

                for (int Loop_A = 0; Loop_A <= Doors.Length - 1; Loop_A++)
                {
                    Doors[Loop_A].Close = true;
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
                for (int Loop_A = 0; Loop_A <= Doors.Length - 1; Loop_A++)
                {
                    Doors[Loop_A].Open = true;
                }

                Destroy(gameObject);
            }
        }
    }
}
