public static partial class g
{
    /// <summary>
    /// Per-frame update of the results window; acts only while fading out, with the window fully
    /// open (windowmeter from 16 up to ENDMETER + 15).
    /// </summary>
    public static void FixOverWindow()
    {
        const int SPEED = 4;
        if (WindowFlag == FADEOUT)
        {
            //ステージがスタートしてウインドウが全部ひらいている間
            if (windowmeter * 16 >= 256 && windowmeter < ENDMETER + 16)
            {
                // windowmeter is 16 on the first open frame, so winc is seeded there and advanced
                // on every later frame; all timed events below key off winc.
                if (windowmeter == 16)
                {
                    if (WindowFlag2 == WCLEAR)
                    {
                        // A clear starts winc at 30, so the clear timeline begins 30 frames in,
                        // while a loss starts at 0.
                        winc = 30;
                        if (PerfectFlag > 0)
                        {
                            PerfectWhiteFlag = 1;
                        }
                    }
                    else
                    {
                        winc = 0;
                    }
                }
                else
                {
                    winc++;
                }

                if (WindowFlag2 == WCLEAR)
                {
                    if (winc == 31)
                    {
                        DelMono();
                    }
                    // Only a first clear of stage 4, 34 or 74 sets ReviewFlag, at winc 140, and
                    // ShowK is skipped on those clears; any other clear calls ShowK at winc 70.
                    if (worldstage[presentstage].ClearFlag == 0 &&
                        (presentstage == 4 ||
                         presentstage == 34 ||
                         presentstage == 74))
                    {
                        if (winc == 140)
                        {
                            ReviewFlag = true;
                        }
                    }
                    else if (winc == 70)
                    {
                        ShowK();
                    }
                    if (winc == 73)
                    {
                        GoalFlag = '\x0000';
                        ClearVoice();
                        // Every branch only picks rnd for the clear voice; stages whose number
                        // ends in 4 and scores of 80 or more draw from 5 choices, the rest from 4.
                        if (presentstage % 10 == 4)
                        {
                            rnd = rand(5);
                        }
                        else if (stagescore.tenn < 40)
                        {
                            rnd = rand(4);
                        }
                        else if (stagescore.tenn < 60)
                        {
                            rnd = rand(4);
                        }
                        else if (stagescore.tenn < 80)
                        {
                            rnd = rand(4);
                        }
                        else if (stagescore.tenn < 100)
                        {
                            rnd = rand(5);
                        }
                        else
                        {
                            rnd = rand(5);
                        }
                    }
                    // Every row's x position follows fx, scaled by 0.8 around 640; for example, fx
                    // = 740 gives an offset of 80.
                    int num = (int) ((fx - 640) * 0.8f);
                    int PY2 = -50;
                    if (PerfectFlag == 0)
                    {
                        int PX = num;
                        int PY3 = -20 + PY2;
                        int CX = -30;
                        int num2 = 0;
                        int num3 = 39 + num2;
                        // A row slides left 17 px per frame from 1050 and stops at 560; with CX =
                        // -30 it reaches 560 when winc - 30 is at least 29, so from winc 59 onward
                        // (ignoring the fx offset).
                        win[num3].px = 1050 - (winc - 60 - CX) * 17 + PX;
                        win[num3].py = 98 + PY3;
                        if (win[num3].px < 560 + PX)
                        {
                            win[num3].px = 560 + PX;
                        }
                        // The tally counts up over 20 frames, starting at winc 70 (100 + CX), and
                        // is clamped to 0..coinatenn so it neither goes negative early nor
                        // overshoots later.
                        int num4 = stagescore.coinatenn * (winc - 100 - CX) / 20;
                        if (num4 < 0)
                        {
                            num4 = 0;
                        }
                        else if (num4 > stagescore.coinatenn)
                        {
                            num4 = stagescore.coinatenn;
                        }
                        // A tick sound plays every SPEED (4) frames, but only while the count is
                        // strictly between 0 and the final value.
                        if (num4 > 0 && num4 < stagescore.coinatenn && winc % SPEED == 0)
                        {
                            PlaySE(WCOIN1);
                        }
                    }
                    else
                    {
                        // A perfect run uses row 38, placed 60 px lower, in place of rows 39, 49
                        // and 59, which are skipped.
                        int PX2 = num;
                        int PY4 = -20 + PY2;
                        int CX2 = -30;
                        int num5 = 0;
                        int num6 = 38 + num5;
                        win[num6].px = 1050 - (winc - 60 - CX2) * 17 + PX2;
                        win[num6].py = 158 + PY4;
                        if (win[num6].px < 560 + PX2)
                        {
                            win[num6].px = 560 + PX2;
                        }
                        int num7 = stagescore.coinatenn * (winc - 100 - CX2) / 20;
                        if (num7 < 0)
                        {
                            num7 = 0;
                        }
                        else if (num7 > stagescore.coinatenn)
                        {
                            num7 = stagescore.coinatenn;
                        }
                        if (num7 > 0 && num7 < stagescore.coinatenn && winc % SPEED == 0)
                        {
                            PlaySE(WCOIN1);
                        }
                    }
                    if (PerfectFlag == 0)
                    {
                        int PX3 = num;
                        int PY5 = -20 + 42 * 1 + PY2;
                        // Each later row is 42 px lower and starts 25 frames later than the one
                        // above it.
                        int CX3 = -30 + 25 * 1;
                        int num8 = 10;
                        int num9 = 39 + num8;
                        win[num9].px = 1050 - (winc - 60 - CX3) * 17 + PX3;
                        win[num9].py = 98 + PY5;
                        if (win[num9].px < 560 + PX3)
                        {
                            win[num9].px = 560 + PX3;
                        }
                        int num10 = stagescore.coinbtenn * (winc - 100 - CX3) / 20;
                        if (num10 < 0)
                        {
                            num10 = 0;
                        }
                        else if (num10 > stagescore.coinbtenn)
                        {
                            num10 = stagescore.coinbtenn;
                        }
                        if (num10 > 0 && num10 < stagescore.coinbtenn && winc % SPEED == 0)
                        {
                            PlaySE(WCOIN1);
                        }
                    }
                    if (PerfectFlag == 0)
                    {
                        int PX4 = num;
                        int PY6 = -20 + 42 * 2 + PY2;
                        int CX4 = -30 + 25 * 2;
                        int num11 = 20;
                        int num12 = 39 + num11;
                        win[num12].px = 1050 - (winc - 60 - CX4) * 17 + PX4;
                        win[num12].py = 98 + PY6;
                        if (win[num12].px < 560 + PX4)
                        {
                            win[num12].px = 560 + PX4;
                        }
                        int num13 = stagescore.appletenn * (winc - 100 - CX4) / 20;
                        if (num13 < 0)
                        {
                            num13 = 0;
                        }
                        else if (num13 > stagescore.appletenn)
                        {
                            num13 = stagescore.appletenn;
                        }
                        if (num13 > 0 && num13 < stagescore.appletenn && winc % SPEED == 0)
                        {
                            PlaySE(WCOIN1);
                        }
                    }
                    int PX5 = num;
                    int PY7 = -20 + 42 * 3 + PY2;
                    int CX5 = -30 + 25 * 3;
                    int num14 = 80;
                    int num15 = 39 + num14 + 10;
                    win[num15].px = 1050 - (winc - 60 - CX5) * 17 + PX5;
                    win[num15].py = 98 + PY7;
                    if (win[num15].px < 560 + PX5)
                    {
                        win[num15].px = 560 + PX5;
                    }
                    // The damage row has no count; it plays one hit sound on the frame its count
                    // would have started (winc 145), and only if damage was taken.
                    if (winc - 100 - CX5 == 0 && stagescore.damage > 0)
                    {
                        PlaySE(WDAMAGE);
                    }
                    int CX6 = -30 + 25 * 4;
                    // The total counts over 50 frames, from winc 170 to 220.
                    int num19 = stagescore.tenn * (winc - 100 - CX6) / 50;
                    if (num19 < 0)
                    {
                        num19 = 0;
                    }
                    else if (num19 > stagescore.tenn)
                    {
                        num19 = stagescore.tenn;
                    }
                    if (num19 > 0 && num19 < stagescore.tenn && winc % SPEED == 0)
                    {
                        PlaySE(WCOIN1);
                    }
                    // A new best plays WCOIN2 once, 25 frames earlier on a perfect run, matching
                    // its shorter row timeline.
                    if (worldstage[presentstage].score < stagescore.tenn)
                    {
                        const int YS = 290;
                        if (PerfectFlag == 0)
                        {
                            if (winc == 204 + YS)
                            {
                                PlaySE(WCOIN2);
                            }
                        }
                        else if (winc == 179 + YS)
                        {
                            PlaySE(WCOIN2);
                        }
                    }
                    int YS2 = 90;
                    int num21 = 135 + YS2;
                    // At winc 90 the gain over the stored best is fixed in scoresa; it is 0 when
                    // the new score is not higher, so the meter sound at winc 225 plays only for a
                    // real gain.
                    if (winc == 0 + YS2)
                    {
                        upw = 0;
                        // Setscoreall is called here, after the stored best was compared above and
                        // before scoresa is computed from it.
                        Setscoreall();
                        if (worldstage[presentstage].score < stagescore.tenn)
                        {
                            scoresa = stagescore.tenn - worldstage[presentstage].score;
                        }
                        else
                        {
                            scoresa = 0;
                        }
                    }
                    if (winc == num21 && scoresa > 0)
                    {
                        PlaySE(WMETERUP);
                    }
                }

                // num23 is local and starts at 0 every frame, so it carries a value only on the
                // frames that assign it.
                int num23 = 0;
                if (WindowFlag2 == WDEAD)
                {
                    if (winc == 1)
                    {
                        DelMono();
                    }
                    // On a loss the message pick happens once, at winc 1; the eight rand(8)
                    // results map onto four messages, two results each.
                    if (winc == 1)
                    {
                        srnd = rand(8);
                        num23 = 0;
                        if (srnd == 0)
                        {
                            num23 = 0;
                        }
                        if (srnd == 1)
                        {
                            num23 = 1;
                        }
                        if (srnd == 2)
                        {
                            num23 = 2;
                        }
                        if (srnd == 3)
                        {
                            num23 = 3;
                        }
                        if (srnd == 4)
                        {
                            num23 = 0;
                        }
                        if (srnd == 5)
                        {
                            num23 = 1;
                        }
                        if (srnd == 6)
                        {
                            num23 = 2;
                        }
                        if (srnd == 7)
                        {
                            num23 = 3;
                        }
                    }
                    if (winc == 60)
                    {
                        ShowK();
                    }
                    if (winc == 70)
                    {
                        GameoverVoice();
                        // The death count goes up exactly once per loss, at winc 70.
                        systemdata.dead++;
                        // With jikimeter at 0 this remaps srnd to num23 on the frame it runs, but
                        // dgr is assigned only at winc 1, so this value is not stored.
                        if (jikimeter == 0)
                        {
                            if (srnd == 0)
                            {
                                num23 = 0;
                            }
                            if (srnd == 1)
                            {
                                num23 = 1;
                            }
                            if (srnd == 2)
                            {
                                num23 = 0;
                            }
                        }
                    }
                    if (winc == 1)
                    {
                        dgr = num23;
                    }
                }
            }
        }
    }
}
