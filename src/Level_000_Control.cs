/*
 * Drives a scripted sequence as a step machine: Update runs every frame and branches on Part. Most
 * steps do one of four things: steer the npc with Movement until it crosses a coordinate, wait
 * until Variables.X and Variables.Y lie near the npc, wait for Variables.AllEnemies to reach 0, or
 * count seconds in Wait. On each transition a step puts the next TextPack entry in
 * npcScript.WhichText and raises npcScript.gui, and it may open or close inherited Doors and spawn
 * enemies. Start must run first, since every step uses the scripts it caches.
 */
using UnityEngine;

public class Level_000_Control : Game_Control_Parent
{
    public GameObject npc;
    public Text_Pack_000 TextPack;

    NPC_000 npcScript;
    Main_Hero Main_heroScript;

    /// <summary>
    /// Current step. Steps 0 to 21 have branches; step 21 leaves Part at 22, where no branch
    /// matches and Update only toggles HP_Restore.
    /// </summary>
    int Part = 0;
    /// <summary>
    /// Seconds summed from Time.deltaTime by steps 6, 8 and 17, and set back to 0 as each of them
    /// advances.
    /// </summary>
    float Wait = 0f;
    /// <summary>
    /// Lets step 6 issue Dungeon_003 once after its delay instead of on every frame.
    /// </summary>
    bool Once = false;

    void Start()
    {
        npcScript = npc.GetComponent<NPC_000>();
        Main_heroScript = Main_hero.GetComponent<Main_Hero>();

        Main_heroScript.Movement(2);
        npcScript.BlockTalk = true;
    }

    void Update()
    {
        // HP_Restore on the npc runs only on frames where gui is false; the component is looked up
        // again each frame.
        if (npcScript.gui == false)
        {
            npc.GetComponent<HP_Restore>().enabled = true;
        }
        else
        {
            npc.GetComponent<HP_Restore>().enabled = false;
        }

        if (Part == 0)
        {
            npcScript.WhichText = TextPack.Dungeon_000;
            npcScript.gui = true;
            Part++;
        }
        else if (Part == 1)
        {
            // Movement(4) runs until y is at most -19, then Movement(3) until x reaches -4.6. A y
            // of -20 or lower is snapped back to -19, so -20.2 becomes -19 while -19.5 is left
            // alone.
            if (npc.transform.position.y <= -19)
            {
                if (npc.transform.position.y <= -20)
                {
                    npc.transform.position = new Vector2(npc.transform.position.x, -19);
                }

                npcScript.Movement(3);

                if (npc.transform.position.x >= -4.6f)
                {
                    Part++;
                }
            }
            else
            {
                npcScript.Movement(4);
            }
        }
        else if (Part == 2)
        {
            // X only needs to be at least npc x minus 3, while Y must lie within 3 of npc y. With
            // the npc at (-4.6, -19), X -7 and Y -17 pass, as -7 >= -7.6 and -17 is in [-22, -16].
            if (Variables.X >= npc.transform.position.x - 3)
            {
                if (Variables.Y >= npc.transform.position.y - 3)
                {
                    if (Variables.Y <= npc.transform.position.y + 3)
                    {
                        npcScript.WhichText = TextPack.Dungeon_001;
                        npcScript.gui = true;
                        Part++;
                    }
                }
            }
        }
        else if(Part == 3)
        {
            // Mirrors step 1: Movement(1) until x falls to -10.5, then Movement(2) until y reaches
            // -13, with an x of -11.5 or less snapped to -10.5.
            if (npc.transform.position.x <= -10.5f)
            {
                if (npc.transform.position.x <= -11.5f)
                {
                    npc.transform.position = new Vector2(-10.5f, npc.transform.position.y);
                }

                npcScript.Movement(2);

                if (npc.transform.position.y >= -13)
                {
                    Part++;
                }
            }
            else
            {
                npcScript.Movement(1);
            }
        }
        else if (Part == 4)
        {
            if (Variables.X >= npc.transform.position.x - 3)
            {
                if (Variables.X <= npc.transform.position.x + 3)
                {
                    if (Variables.Y >= npc.transform.position.y - 3)
                    {
                        npcScript.Turn(4);
                        npcScript.WhichText = TextPack.Dungeon_002;
                        npcScript.gui = true;
                        Part++;
                    }
                }
            }
        }
        else if (Part == 5)
        {
            // Advances only once gui is false again. This class never clears gui, so something
            // other than this class must end the text before the five slimes spawn.
            if (npcScript.gui == false)
            {
                Main_heroScript.Turn(4);

                MakeSlime(-15, -24);
                MakeSlime(-6, -14);
                MakeSlime(-6, -24);
                MakeSlime(-15, -14);
                MakeSlime(-10.5f, -19);

                Part++;
            }
        }
        else if (Part == 6)
        {
            // Wait counts from the first frame of this step. Dungeon_003 shows once at 0.6 s, and
            // if Variables.AllEnemies is already 0 before then, the step ends without ever showing
            // it.
            Wait += Time.deltaTime;

            if(Wait >= 0.6)
            {
                if(Once == false)
                {
                    npcScript.WhichText = TextPack.Dungeon_003;
                    npcScript.gui = true;
                    Once = true;
                }
            }

            if (Variables.AllEnemies == 0)
            {
                npcScript.WhichText = TextPack.Dungeon_004;
                npcScript.gui = true;
                Doors[0].Open = true;
                Wait = 0;
                Once = false;
                Part++;
            }
        }
        else if (Part == 7)
        {
            npcScript.Movement(2);

            if (npc.transform.position.y >= -7)
            {
                MakeWarrior(-15, 1f, 2, 4);
                MakeWarrior(-6, 1f, 2, 4);
                Part++;
            }
        }
        else if (Part == 8)
        {
            // Wait grows only on frames that pass this test, and each such frame closes Doors[0]
            // and sets Game_Speed to 0. Leaving the area pauses the count without clearing it, so
            // Dungeon_005 comes after 0.51 s spent in range in total.
            if (Variables.X >= npc.transform.position.x - 3)
            {
                if (Variables.X <= npc.transform.position.x + 3)
                {
                    if (Variables.Y >= npc.transform.position.y - 1)
                    {
                        Doors[0].Close = true;

                        Variables_Container.Game_Speed = 0;
                        Wait += Time.deltaTime;

                        if(Wait >= 0.51f)
                        {
                            npcScript.WhichText = TextPack.Dungeon_005;
                            npcScript.gui = true;
                            Part++;
                            Wait = 0;
                        }
                    }
                }
            }
        }
        else if (Part == 9)
        {
            if (Variables.AllEnemies == 0)
            {
                npcScript.WhichText = TextPack.Dungeon_006;
                npcScript.gui = true;
                MakeSlime(-22, -4);

                // Must follow MakeSlime: CreatedEnemy is read right after that call, and the HP of
                // 1 goes to whatever object the field then holds.
                CreatedEnemy.GetComponent<Enemy_000>().HP = 1;

                Doors[1].Open = true;
                Doors[0].Open = true;
                Part++;
            }
        }
        else if(Part == 10)
        {
            if (npc.transform.position.y >= 3.5f)
            {
                if (npc.transform.position.y >= 4.5f)
                {
                    npc.transform.position = new Vector2(npc.transform.position.x, 3.5f);
                }

                npcScript.Movement(1);

                if (npc.transform.position.x <= -22.5f)
                {
                    npcScript.Turn(4);
                    Part++;
                }
            }
            else
            {
                npcScript.Movement(2);
            }
        }
        else if(Part == 11)
        {
            if (Variables.X <= npc.transform.position.x + 3)
            {
                if (Variables.Y >= npc.transform.position.y - 4)
                {
                    npcScript.WhichText = TextPack.Dungeon_007;
                    npcScript.gui = true;
                    Part++;
                }
            }
        }
        else if(Part == 12)
        {
            if (Variables.AllEnemies == 0)
            {
                npcScript.WhichText = TextPack.Dungeon_008;
                npcScript.gui = true;
                Doors[2].Open = true;
                Part++;
            }
        }
        else if(Part == 13)
        {
            // Steps 13 to 16 walk the npc back in four legs, each ending at a threshold. Steps 14
            // to 16 also snap the other axis; in step 15, for example, an x of -9.4 is reset to
            // -10.5.
            npcScript.Movement(2);

            if (npc.transform.position.y >= 3.5f)
            {
                Part++;
            }
        }
        else if (Part == 14)
        {
            npcScript.Movement(3);

            if (npc.transform.position.y >= 4.5f)
            {
                npc.transform.position = new Vector2(npc.transform.position.x, 3.5f);
            }

            if (npc.transform.position.x >= -10.5f)
            {
                Part++;
            }
        }
        else if (Part == 15)
        {
            npcScript.Movement(4);

            if (npc.transform.position.x >= -9.5f)
            {
                npc.transform.position = new Vector2(-10.5f, npc.transform.position.y);
            }

            if (npc.transform.position.y <= -19.5f)
            {
                Part++;
            }
        }
        else if (Part == 16)
        {
            npcScript.Movement(3);

            if (npc.transform.position.y <= -20.5f)
            {
                npc.transform.position = new Vector2(npc.transform.position.x, -19.5f);
            }

            if (npc.transform.position.x >= 1)
            {
                Part++;
            }
        }
        else if (Part == 17)
        {
            // Doors[2] closes and Wait grows on every frame this test passes. After 0.51 s in
            // range, 9 slimes and 5 warriors spawn in one frame along with Dungeon_009.
            if (Variables.X >= npc.transform.position.x - 3)
            {
                if (Variables.Y <= npc.transform.position.y + 3)
                {
                    Doors[2].Close = true;

                    Wait += Time.deltaTime;

                    if (Wait >= 0.51f)
                    {
                        MakeSlime(5, -19);
                        MakeSlime(10, -19);
                        MakeSlime(5, -14);
                        MakeSlime(10, -14);
                        MakeSlime(0, -14);

                        MakeWarrior(11, -9, 0.9f, 1);
                        MakeWarrior(-1, -9, 0.9f, 3);
                        MakeWarrior(11, -1, 0.9f, 1);
                        MakeWarrior(-1, -1, 0.9f, 3);

                        MakeWarrior(5.34f, 0, 1.5f, 2);

                        MakeSlime(10, 9);
                        MakeSlime(0, 9);
                        MakeSlime(0, 5);
                        MakeSlime(10, 5);

                        npcScript.WhichText = TextPack.Dungeon_009;
                        npcScript.gui = true;
                        Wait = 0;
                        Part++;
                    }
                }
            }
        }
        else if (Part == 18)
        {
            if (Variables.AllEnemies == 0)
            {
                // Progress becomes 2 only after the last wave is cleared; Level_001_Control.Awake
                // turns a stored 2 into 3.
                PlayerPrefs.SetInt("Progress", 2);

                npcScript.WhichText = TextPack.Dungeon_010;
                npcScript.gui = true;
                Doors[2].Open = true;
                Doors[3].Open = true;
                Part++;
            }
        }
        else if(Part == 19)
        {
            // Steps 19 to 21 move the npc to x 9, then to y 7.5, then to x 16.4, with y reset to
            // 7.5 whenever it reaches 8.5.
            npcScript.Movement(3);

            if(npc.transform.position.x >= 9)
            {
                Part++;
            }
        }
        else if(Part == 20)
        {
            npcScript.Movement(2);

            if (npc.transform.position.y >= 7.5f)
            {
                Part++;
            }
        }
        else if(Part == 21)
        {
            npcScript.Movement(3);

            if (npc.transform.position.y >= 8.5f)
            {
                npc.transform.position = new Vector2(npc.transform.position.x, 7.5f);
            }

            if(npc.transform.position.x >= 16.4f)
            {
                npcScript.WhichText = TextPack.Dungeon_011;
                npcScript.gui = true;
                Part++;
            }
        }
    }
}
