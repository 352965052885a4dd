/*
 * Chooses the animp value for one of several groups of objects, keyed by comparing gr with the
 * g.*ALL constants. It also plays a g.VBOSS voice during an opening sequence, and the GURALL
 * branch moves py and sets gravity and downsp. Each group branch runs in two stages. The first is
 * an opening stage driven by the object's own timemeter while it is below 100. The second is an
 * override stage driven by the shared g.btimemeter, gated on OnFlag == 1. The many fields declared
 * here carry per-object state, and BossAnim reads or writes only a few of them.
 */
using UnityEngine;

public partial class Monos : Obje
{
    /// <summary>
    /// Static, so a single counter is shared by every Monos instance rather than one per object,
    /// and it starts at 0.
    /// </summary>
    public static int count = 0;

    /// <summary>
    /// Also static and shared by all instances; having no initializer, it starts at the default
    /// value 0 just like count.
    /// </summary>
    public static int count2;

    public int code;

    public int num;

    public int timemetert;

    public int ReverseFlag;

    /// <summary>
    /// Several flags here are typed char rather than bool or int; when a char is compared with an
    /// integer literal, C# compares its UTF-16 code value, so the value 1 and the character '1'
    /// (code 49) are different.
    /// </summary>
    public char BHFlag;

    public char BreakType;

    public char cts;

    public int mtype;

    public float ax0;

    public float ay0;

    public float vxmax;

    public float vymax;

    public float vx0;

    public float vy0;

    public float cx0;

    public float cy0;

    public float ct0;

    public float ctv;

    public float apx;

    public float apy;

    public float cpx;

    public float cpy;

    public float ctime;

    public float ctimesp;

    public char AttackFlag;

    public int attackmeter;

    public int childcode;

    public int parentcode;

    public int MapFlag;

    public int DataFlag;

    public char LiftFlag;

    public char LiftingFlag;

    public int liftingmeter;

    public int shotmeter;

    public int shotdamagemeter;

    public int mutekimeter;

    public int toumeimeter;

    public int target;

    public int color;

    public int atdamage;

    public float futtobi;

    public float futtobif;

    public float sake;

    public float sakevx;

    public float sakevy;

    public int plusoreminus;

    public int saketype;

    public int animpp;

    public char StopFlag;

    public char BaneFlag;

    public float banex;

    public int setanimp;

    public int eatmax1;

    public int eatmax2;

    public int eattype;

    public int redmeter;

    public char guardeat;

    public char guardmove;

    public char guardtame;

    public int attime1;

    public int attime2;

    public int attime3;

    public float atvx;

    public float atvy;

    public float ratvx;

    public float tspeed;

    public float tw;

    public float ta;

    public float tax;

    public float tay;

    public float tvw;

    public float taw;

    public int ttime2;

    public int renmeter;

    public float shpx;

    public float shpy;

    public int shottype;

    public int shotnum;

    public float shotw;

    public float shotwh;

    public float shotvw;

    public float shotaw;

    /// <summary>
    /// Each instance allocates its own eight-element array when constructed, so valid indexes are 0
    /// through 7 and every element starts at 0f.
    /// </summary>
    public float[] zokusei = new float[8];

    public float tr1;

    public float tr2;

    public float tr3;

    public float tr4;

    public int r1;

    public int r2;

    public int rt1;

    public int rt2;

    public int ra1;

    /// <summary>
    /// Per-instance buffer of 128 chars, each initialised to '\0'; any index of 128 or above throws
    /// IndexOutOfRangeException.
    /// </summary>
    public char[] moji = new char[128];

    /// <summary>
    /// Three elements per instance, the same length as pvvv below, so indexes 0 to 2 are valid in
    /// both.
    /// </summary>
    public float[] pwww = new float[3];

    public float[] pvvv = new float[3];

    public float a;

    public float ax;

    public float ay;

    public float vw;

    public int DType;

    public char GFlag1;

    public char GFlag2;

    public char GFlag3;

    public char hittype;

    public float v4;

    public float v5;

    public float vx00;

    public float vy00;

    public float vx1;

    public float vy1;

    public float vx2;

    public float vy2;

    public float vx3;

    public float vy3;

    public float d;

    public float j;

    public int exp;

    public char HariFlag;

    public int harimeter;

    /// <summary>
    /// Declared bool, unlike the char-typed flags above, so it can hold only true or false.
    /// </summary>
    public bool OnOffFlag;

    /// <summary>
    /// Only assigns animp (plus py, gravity and downsp for GURALL), and never resets them. When no
    /// window matches the current timers, animp keeps whatever value it already had. The group
    /// checks are separate if statements rather than else-if, and within a group the opening stage
    /// runs before the override stage. So when both stages match on the same call, the later
    /// assignment in the source wins.
    /// </summary>
    public void BossAnim()
    {
        // Opening frames for GBASICALL: timemeter 0 to 9 gives 8, 10 to 14 gives 10, 15 to 19
        // gives 8, 20 to 24 gives 10, 25 to 49 gives 14, and 50 to 99 gives 15, so 8 and 10
        // alternate in five-tick steps before the longer holds.
        if (gr == g.GBASICALL)
        {
            if (timemeter < 100)
            {
                if (timemeter < 10)
                {
                    animp = 8;
                }
                else
                {
                    if (timemeter < 15)
                    {
                        animp = 10;
                    }
                    else
                    {
                        if (timemeter < 20)
                        {
                            animp = 8;
                        }
                        else
                        {
                            if (timemeter < 25)
                            {
                                animp = 10;
                            }
                            else
                            {
                                if (timemeter < 50)
                                {
                                    animp = 14;
                                }
                                else
                                {
                                    if (timemeter < 100)
                                    {
                                        animp = 15;
                                    }
                                }
                            }
                        }
                    }
                }
                // Fires only on a call where timemeter equals exactly 50; if the counter steps
                // past 50 without landing on it, no voice plays. The voice index is written to the
                // shared field g.rnd before it is passed, so anything else reading g.rnd
                // afterwards sees this value.
                if (timemeter == 50)
                {
                    g.rnd = g.rand(2) + 1;
                    g.PlayVoicet(g.VBOSS, g.rnd);
                }
            }
            // Runs after the opening stage, so it overrides it. Example: with timemeter 60 the
            // opening stage sets 15, but with OnFlag 1 and g.btimemeter 600 this block then sets
            // 14. Windows: 540 to 629 gives 14, 630 to 669 gives 15, and 670 to 769 gives 13; from
            // 770 on nothing is written.
            if (OnFlag == 1 && g.btimemeter >= 540)
            {
                if (g.btimemeter < 630)
                {
                    animp = 14;
                }
                else
                {
                    if (g.btimemeter < 670)
                    {
                        animp = 15;
                    }
                    else
                    {
                        if (g.btimemeter < 770)
                        {
                            animp = 13;
                        }
                    }
                }
            }
        }
        // Opening frames for GJSALL run the sequence 8 (0 to 9), 7, 5, 4 in four-tick steps (10 to
        // 21), then 9 (22 to 29), the same 7, 5, 4 steps again (30 to 41), then 9 (42 to 49) and
        // 13 (50 to 99).
        if (gr == g.GJSALL)
        {
            if (timemeter < 100)
            {
                if (timemeter < 10)
                {
                    animp = 8;
                }
                else
                {
                    if (timemeter < 14)
                    {
                        animp = 7;
                    }
                    else
                    {
                        if (timemeter < 18)
                        {
                            animp = 5;
                        }
                        else
                        {
                            if (timemeter < 22)
                            {
                                animp = 4;
                            }
                            else
                            {
                                if (timemeter < 30)
                                {
                                    animp = 9;
                                }
                                else
                                {
                                    if (timemeter < 34)
                                    {
                                        animp = 7;
                                    }
                                    else
                                    {
                                        if (timemeter < 38)
                                        {
                                            animp = 5;
                                        }
                                        else
                                        {
                                            if (timemeter < 42)
                                            {
                                                animp = 4;
                                            }
                                            else
                                            {
                                                if (timemeter < 50)
                                                {
                                                    animp = 9;
                                                }
                                                else
                                                {
                                                    if (timemeter < 100)
                                                    {
                                                        animp = 13;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Same single-tick voice cue as the other groups, again overwriting the shared
                // g.rnd.
                if (timemeter == 50)
                {
                    g.rnd = g.rand(2) + 1;
                    g.PlayVoicet(g.VBOSS, g.rnd);
                }
            }
            // Only one override window exists for this group: g.btimemeter 615 to 749 gives 13.
            // Outside that window animp is left as the opening stage or an earlier call set it.
            if (OnFlag == 1 && g.btimemeter >= 615)
            {
                if (g.btimemeter < 750)
                {
                    animp = 13;
                }
            }
        }
        // Opening frames for GXCODEALL: 8 for 0 to 9, then 13, 14, 15 in four-tick steps (10 to
        // 21), 13 for 22 to 29, another 14, 15 step (30 to 37), 4 for 38 to 41, 9 for 42 to 49,
        // and 10 for 50 to 99.
        if (gr == g.GXCODEALL)
        {
            if (timemeter < 100)
            {
                if (timemeter < 10)
                {
                    animp = 8;
                }
                else
                {
                    if (timemeter < 14)
                    {
                        animp = 13;
                    }
                    else
                    {
                        if (timemeter < 18)
                        {
                            animp = 14;
                        }
                        else
                        {
                            if (timemeter < 22)
                            {
                                animp = 15;
                            }
                            else
                            {
                                if (timemeter < 30)
                                {
                                    animp = 13;
                                }
                                else
                                {
                                    if (timemeter < 34)
                                    {
                                        animp = 14;
                                    }
                                    else
                                    {
                                        if (timemeter < 38)
                                        {
                                            animp = 15;
                                        }
                                        else
                                        {
                                            if (timemeter < 42)
                                            {
                                                animp = 4;
                                            }
                                            else
                                            {
                                                if (timemeter < 50)
                                                {
                                                    animp = 9;
                                                }
                                                else
                                                {
                                                    if (timemeter < 100)
                                                    {
                                                        animp = 10;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (timemeter == 50)
                {
                    g.rnd = g.rand(2) + 1;
                    g.PlayVoicet(g.VBOSS, g.rnd);
                }
            }
            // The override runs as three bursts of 13, 14, 15 separated by gaps. The first burst
            // is 1310 to 1329 → 13, 1330 to 1339 → 14, and 1340 to 1349 → 15. At 1350 to 1354
            // nothing is written, because of the >= 1355 test below.
            if (OnFlag == 1 && g.btimemeter >= 1310)
            {
                if (g.btimemeter < 1330)
                {
                    animp = 13;
                }
                else
                {
                    if (g.btimemeter < 1340)
                    {
                        animp = 14;
                    }
                    else
                    {
                        if (g.btimemeter < 1350)
                        {
                            animp = 15;
                        }
                        else
                        {
                            // Second burst: 1355 to 1379 → 13, 1380 to 1389 → 14, and 1390 to 1399
                            // → 15. Then 1400 to 1409 is another unwritten gap.
                            if (g.btimemeter >= 1355)
                            {
                                if (g.btimemeter < 1380)
                                {
                                    animp = 13;
                                }
                                else
                                {
                                    if (g.btimemeter < 1390)
                                    {
                                        animp = 14;
                                    }
                                    else
                                    {
                                        if (g.btimemeter < 1400)
                                        {
                                            animp = 15;
                                        }
                                        else
                                        {
                                            // Third burst: 1410 to 1479 → 13, 1480 to 1489 → 14,
                                            // and 1490 to 1499 → 15. From 1500 onward this group's
                                            // override writes nothing.
                                            if (g.btimemeter >= 1410)
                                            {
                                                if (g.btimemeter < 1480)
                                                {
                                                    animp = 13;
                                                }
                                                else
                                                {
                                                    if (g.btimemeter < 1490)
                                                    {
                                                        animp = 14;
                                                    }
                                                    else
                                                    {
                                                        if (g.btimemeter < 1500)
                                                        {
                                                            animp = 15;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Opening frames for GCSHARPALL: 8 for 0 to 9, 10 for 10 to 17, 9 for 18 to 24, and then a
        // four-tick alternation between 13 and 14 that starts at 25.
        if (gr == g.GCSHARPALL)
        {
            if (timemeter < 100)
            {
                if (timemeter < 10)
                {
                    animp = 8;
                }
                else
                {
                    if (timemeter < 18)
                    {
                        animp = 10;
                    }
                    else
                    {
                        if (timemeter < 25)
                        {
                            animp = 9;
                        }
                        else
                        {
                            // Alternation trace: 25 to 28 → 13, 29 to 32 → 14, 33 to 36 → 13, 37
                            // to 40 → 14, 41 to 44 → 13, 45 to 48 → 14, and 49 to 52 → 13. From 53
                            // to 99 it holds at 14.
                            if (timemeter < 29)
                            {
                                animp = 13;
                            }
                            else
                            {
                                if (timemeter < 33)
                                {
                                    animp = 14;
                                }
                                else
                                {
                                    if (timemeter < 37)
                                    {
                                        animp = 13;
                                    }
                                    else
                                    {
                                        if (timemeter < 41)
                                        {
                                            animp = 14;
                                        }
                                        else
                                        {
                                            if (timemeter < 45)
                                            {
                                                animp = 13;
                                            }
                                            else
                                            {
                                                if (timemeter < 49)
                                                {
                                                    animp = 14;
                                                }
                                                else
                                                {
                                                    if (timemeter < 53)
                                                    {
                                                        animp = 13;
                                                    }
                                                    else
                                                    {
                                                        if (timemeter < 100)
                                                        {
                                                            animp = 14;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (timemeter == 50)
                {
                    g.rnd = g.rand(2) + 1;
                    g.PlayVoicet(g.VBOSS, g.rnd);
                }
            }
            // Holds 13 from 1140 to 1339, then alternates in five-tick steps. Trace: 1340 to 1344
            // → 14, 1345 to 1349 → 13, and so on until 1385 to 1389 → 14 and 1390 onward
            // unwritten. Wait, the last step written is 13 for 1385 to 1389? Tracing the branches:
            // 1380 to 1384 → 13, 1385 to 1389 gives 14 only below 1385, so 1385 to 1389 → 13 via
            // the final test, and nothing is written from 1390.
            if (OnFlag == 1 && g.btimemeter >= 1140)
            {
                if (g.btimemeter < 1340)
                {
                    animp = 13;
                }
                else
                {
                    if (g.btimemeter < 1345)
                    {
                        animp = 14;
                    }
                    else
                    {
                        if (g.btimemeter < 1350)
                        {
                            animp = 13;
                        }
                        else
                        {
                            if (g.btimemeter < 1355)
                            {
                                animp = 14;
                            }
                            else
                            {
                                if (g.btimemeter < 1360)
                                {
                                    animp = 13;
                                }
                                else
                                {
                                    if (g.btimemeter < 1365)
                                    {
                                        animp = 14;
                                    }
                                    else
                                    {
                                        if (g.btimemeter < 1370)
                                        {
                                            animp = 13;
                                        }
                                        else
                                        {
                                            if (g.btimemeter < 1375)
                                            {
                                                animp = 14;
                                            }
                                            else
                                            {
                                                if (g.btimemeter < 1380)
                                                {
                                                    animp = 13;
                                                }
                                                else
                                                {
                                                    if (g.btimemeter < 1385)
                                                    {
                                                        animp = 14;
                                                    }
                                                    else
                                                    {
                                                        if (g.btimemeter < 1390)
                                                        {
                                                            animp = 13;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // The whole GECLIPSEALL branch, including its voice cue and override, is skipped while hp
        // is 100000 or more. It only starts once hp drops below that value, so timemeter may
        // already be past 100 by then and the opening frames would never show.
        if (gr == g.GECLIPSEALL && hp < 100000)
        {
            if (timemeter < 100)
            {
                if (timemeter < 5)
                {
                    animp = 8;
                }
                else
                {
                    if (timemeter < 10)
                    {
                        animp = 9;
                    }
                    else
                    {
                        if (timemeter < 15)
                        {
                            animp = 11;
                        }
                        else
                        {
                            // Ticks 15 to 19 and 20 to 24 both give 9, so in effect the sequence
                            // is 8 (0 to 4), 9 (5 to 9), 11 (10 to 14), 9 (15 to 24), 13 (25 to
                            // 49), and 14 (50 to 99).
                            if (timemeter < 20)
                            {
                                animp = 9;
                            }
                            else
                            {
                                if (timemeter < 25)
                                {
                                    animp = 9;
                                }
                                else
                                {
                                    if (timemeter < 50)
                                    {
                                        animp = 13;
                                    }
                                    else
                                    {
                                        if (timemeter < 100)
                                        {
                                            animp = 14;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (timemeter == 50)
                {
                    g.rnd = g.rand(2) + 1;
                    g.PlayVoicet(g.VBOSS, g.rnd);
                }
            }
            // Two separate windows both give 14: 610 to 709, and 1680 to 2399. Between 710 and
            // 1679 nothing is written.
            if (OnFlag == 1 && g.btimemeter >= 610)
            {
                if (g.btimemeter < 710)
                {
                    animp = 14;
                }
                else
                {
                    if (g.btimemeter >= 1680 && g.btimemeter < 2400)
                    {
                        animp = 14;
                    }
                }
            }
        }
        // Opening frames for GHTMLFIVEALL: 8 for 0 to 9, 9 for 10 to 14, 11 for 15 to 24 (two
        // identical steps), 13 for 25 to 49, and 10 for 50 to 99.
        if (gr == g.GHTMLFIVEALL)
        {
            if (timemeter < 100)
            {
                if (timemeter < 10)
                {
                    animp = 8;
                }
                else
                {
                    if (timemeter < 15)
                    {
                        animp = 9;
                    }
                    else
                    {
                        if (timemeter < 20)
                        {
                            animp = 11;
                        }
                        else
                        {
                            if (timemeter < 25)
                            {
                                animp = 11;
                            }
                            else
                            {
                                if (timemeter < 50)
                                {
                                    animp = 13;
                                }
                                else
                                {
                                    if (timemeter < 100)
                                    {
                                        animp = 10;
                                    }
                                }
                            }
                        }
                    }
                }
                if (timemeter == 50)
                {
                    g.rnd = g.rand(2) + 1;
                    g.PlayVoicet(g.VBOSS, g.rnd);
                }
            }
            // Unlike the other groups, this override also requires timemeter >= 100, so it can
            // never overwrite the opening frames while they are still running.
            if (OnFlag == 1 && timemeter >= 100 && g.btimemeter >= 60)
            {
                if (g.btimemeter < 570)
                {
                    // In the 60 to 569 window animp is set only while JumpFlag is 0; on other
                    // JumpFlag values this block leaves animp unchanged.
                    if (JumpFlag == 0)
                    {
                        animp = 13;
                    }
                }
                else
                {
                    // 570 to 639 is unwritten. After that, 640 to 749 → 14, 780 to 909 → 13, and
                    // 1890 to 1979 → 13, with the spans between them also left unwritten.
                    if (g.btimemeter >= 640)
                    {
                        if (g.btimemeter < 750)
                        {
                            animp = 14;
                        }
                        else
                        {
                            if (g.btimemeter >= 780)
                            {
                                if (g.btimemeter < 910)
                                {
                                    animp = 13;
                                }
                                else
                                {
                                    if (g.btimemeter >= 1890 && g.btimemeter < 1980)
                                    {
                                        animp = 13;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // GURALL also moves the object during its opening. For timemeter below 30 it places py on
        // a curve and zeroes gravity and downsp. At 30 to 34 it keeps gravity at 0 with downsp 1,
        // and at exactly 35 it sets gravity to 0.3.
        if (gr == g.GURALL)
        {
            if (timemeter < 100)
            {
                if (timemeter < 30)
                {
                    // The offset shrinks as timemeter rises, so py climbs toward 256. Worked
                    // values: timemeter 0 gives 256 - 30^1.7 ≈ 256 - 324.5 ≈ -68.5; timemeter 20
                    // gives 256 - 10^1.7 ≈ 205.9; timemeter 29 gives 256 - 1 = 255.
                    py = 256 - Mathf.Pow(30 - timemeter, 1.7f);
                    gravity = 0;
                    downsp = 0;
                }
                else
                {
                    if (timemeter < 35)
                    {
                        gravity = 0;
                        downsp = 1;
                    }
                }
                // Written only on the tick where timemeter equals exactly 35. From 36 onward this
                // method does not touch gravity or downsp again, so they keep 0.3 and 1 unless
                // something else changes them.
                if (timemeter == 35)
                {
                    gravity = 0.3f;
                    downsp = 1;
                }
                // All four ranges below 35 give the same value 13. Ticks 35 to 49 are unwritten,
                // and 50 to 99 give 10.
                if (timemeter < 10)
                {
                    animp = 13;
                }
                else
                {
                    if (timemeter < 15)
                    {
                        animp = 13;
                    }
                    else
                    {
                        if (timemeter < 20)
                        {
                            animp = 13;
                        }
                        else
                        {
                            if (timemeter < 35)
                            {
                                animp = 13;
                            }
                            else
                            {
                                if (timemeter >= 50 && timemeter < 100)
                                {
                                    animp = 10;
                                }
                            }
                        }
                    }
                }
                if (timemeter == 50)
                {
                    g.rnd = g.rand(2) + 1;
                    g.PlayVoicet(g.VBOSS, g.rnd);
                }
            }
            // From 580 to 931, and only while JumpFlag is 0, animp is set to 8; otherwise it is
            // left unchanged.
            if (OnFlag == 1 && g.btimemeter >= 580)
            {
                if (g.btimemeter < 932)
                {
                    if (JumpFlag == 0)
                    {
                        animp = 8;
                    }
                }
            }
        }
        // Opening frames for GCOCOSALL: 8 for 0 to 9, 14 for 10 to 26 (two identical steps), 13
        // for 27 to 49 (two identical steps), and 10 for 50 to 99.
        if (gr == g.GCOCOSALL)
        {
            if (timemeter < 100)
            {
                if (timemeter < 10)
                {
                    animp = 8;
                }
                else
                {
                    if (timemeter < 15)
                    {
                        animp = 14;
                    }
                    else
                    {
                        if (timemeter < 27)
                        {
                            animp = 14;
                        }
                        else
                        {
                            if (timemeter < 40)
                            {
                                animp = 13;
                            }
                            else
                            {
                                if (timemeter < 50)
                                {
                                    animp = 13;
                                }
                                else
                                {
                                    if (timemeter < 100)
                                    {
                                        animp = 10;
                                    }
                                }
                            }
                        }
                    }
                }
                if (timemeter == 50)
                {
                    g.rnd = g.rand(2) + 1;
                    g.PlayVoicet(g.VBOSS, g.rnd);
                }
            }
            // Longest override timeline, made of written windows separated by unwritten gaps. The
            // windows are 100 to 139 → 14, 140 to 214 → 13, 315 to 354 → 14, and 355 to 449 → 13,
            // with 215 to 314 unwritten between them.
            if (OnFlag == 1 && g.btimemeter >= 100)
            {
                if (g.btimemeter < 140)
                {
                    animp = 14;
                }
                else
                {
                    if (g.btimemeter < 215)
                    {
                        animp = 13;
                    }
                    else
                    {
                        if (g.btimemeter >= 315)
                        {
                            if (g.btimemeter < 355)
                            {
                                animp = 14;
                            }
                            else
                            {
                                if (g.btimemeter < 450)
                                {
                                    animp = 13;
                                }
                                else
                                {
                                    // After the gap from 450 to 1069: 1070 to 1469 → 15, nothing
                                    // from 1470 to 1589, then 1590 to 1639 → 14 and 1640 to 1649 →
                                    // 15.
                                    if (g.btimemeter >= 1070)
                                    {
                                        if (g.btimemeter < 1470)
                                        {
                                            animp = 15;
                                        }
                                        else
                                        {
                                            if (g.btimemeter >= 1590)
                                            {
                                                if (g.btimemeter < 1640)
                                                {
                                                    animp = 14;
                                                }
                                                else
                                                {
                                                    if (g.btimemeter < 1650)
                                                    {
                                                        animp = 15;
                                                    }
                                                    else
                                                    {
                                                        // Three short ten-tick windows of 15 follow, at 1700
                                                        // to 1709, 1760 to 1769, and 1830 to 1839, with
                                                        // unwritten gaps between them.
                                                        if (g.btimemeter >= 1700)
                                                        {
                                                            if (g.btimemeter < 1710)
                                                            {
                                                                animp = 15;
                                                            }
                                                            else
                                                            {
                                                                if (g.btimemeter >= 1760)
                                                                {
                                                                    if (g.btimemeter < 1770)
                                                                    {
                                                                        animp = 15;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (g.btimemeter >= 1830)
                                                                        {
                                                                            if (g.btimemeter < 1840)
                                                                            {
                                                                                animp = 15;
                                                                            }
                                                                            else
                                                                            {
                                                                                // Last two windows: 2620 to 3209 → 14, and 3380 to
                                                                                // 3389 → 15. The span 3210 to 3379 and everything
                                                                                // from 3390 onward are unwritten.
                                                                                if (g.btimemeter >= 2620)
                                                                                {
                                                                                    if (g.btimemeter < 3210)
                                                                                    {
                                                                                        animp = 14;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (g.btimemeter >= 3380 && g.btimemeter < 3390)
                                                                                        {
                                                                                            animp = 15;
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Opening frames for GASSETALL. This group has no g.btimemeter override, so after
        // timemeter reaches 100 this method never changes its animp again.
        if (gr == g.GASSETALL)
        {
            if (timemeter < 100)
            {
                if (timemeter < 10)
                {
                    animp = 8;
                }
                else
                {
                    if (timemeter < 30)
                    {
                        // timemeter % 10 < 5 splits each ten-tick span into two halves. Example:
                        // 10 to 14 → 13, 15 to 19 → 18, 20 to 24 → 13, and 25 to 29 → 18.
                        if (timemeter % 10 < 5)
                        {
                            animp = 13;
                        }
                        else
                        {
                            animp = 18;
                        }
                    }
                    else
                    {
                        if (timemeter < 40)
                        {
                            if (timemeter % 10 < 5)
                            {
                                // Same halving for 30 to 39: 30 to 34 → 8, and 35 to 39 → 17.
                                animp = 8;
                            }
                            else
                            {
                                animp = 17;
                            }
                        }
                        else
                        {
                            // Then 40 to 43 → 15, 44 to 47 → 16, 48 to 51 → 15, and 52 to 99 → 10.
                            // Because of the shifted boundary, the voice cue at 50 falls while 15
                            // is still showing.
                            if (timemeter < 44)
                            {
                                animp = 15;
                            }
                            else
                            {
                                if (timemeter < 48)
                                {
                                    animp = 16;
                                }
                                else
                                {
                                    if (timemeter < 52)
                                    {
                                        animp = 15;
                                    }
                                    else
                                    {
                                        if (timemeter < 100)
                                        {
                                            animp = 10;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Single-tick voice cue at timemeter 50, overwriting the shared g.rnd as in the
                // other groups.
                if (timemeter == 50)
                {
                    g.rnd = g.rand(2) + 1;
                    g.PlayVoicet(g.VBOSS, g.rnd);
                }
            }
        }
    }
}
