public static partial class g
{
    /// <summary>
    /// Runs one step of the result-window sequence per call. winc counts calls while the window is
    /// open, and every effect below fires when winc reaches an exact value, so the timings assume
    /// one call per frame with no frames skipped.
    /// </summary>
    public static void FixOverWindow()
    {
        // SPEED thins out the coin sound during a count-up: it plays only when winc is a multiple
        // of 4, for example at winc 72, 76 and 80.
        const int SPEED = 4;
        // Nothing happens unless WindowFlag equals FADEOUT; in any other state winc and the window
        // rows keep their last values.
        if (WindowFlag == FADEOUT)
        {
            //ステージがスタートしてウインドウが全部ひらいている間
            if (windowmeter * 16 >= 256 && windowmeter < ENDMETER + 16)
            {
                // windowmeter 16 is the first value the range test above accepts (16 * 16 = 256),
                // so that call restarts the counter and each later call in range adds one.
                if (windowmeter == 16)
                {
                    // A clear starts winc at 30 rather than 0; the row formulas below subtract wws
                    // = -30 so the first row sits at 1050 exactly when winc is 30.
                    if (WindowFlag2 == WCLEAR)
                    {
                        winc = 30;
                        if (PerfectFlag > 0)
                        {
                            // PerfectWhiteFlag is set only here, once at the start of a clear with
                            // PerfectFlag above zero, and nothing in this method resets it.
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

                // Each == test in this branch fires once per clear, because winc starts at 30 and
                // rises by one per call while windowmeter stays in range.
                if (WindowFlag2 == WCLEAR)
                {
                    // winc 31 is the first increment after the reset to 30, so DelMono runs on the
                    // second frame of the clear.
                    if (winc == 31)
                    {
                        DelMono();
                    }
                    // On stages 4, 34 and 74 with ClearFlag still 0, ReviewFlag is set at winc 140
                    // and ShowK is not called; every other clear calls ShowK at winc 70.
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
                    // At winc 73 the goal flag is cleared, the clear voice plays and rnd is
                    // redrawn. The range given to rand depends on the stage number first, so any
                    // stage ending in 4 (4, 14, 24 and so on) takes rand(5), and then on
                    // stagescore.tenn.
                    if (winc == 73)
                    {
                        GoalFlag = '\0';
                        ClearVoice();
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
                    // Every row is shifted sideways by 0.8 of fx's distance from 640, with the
                    // cast truncating toward zero: fx 740 gives 80 and fx 600 gives -32. disy
                    // feeds dx and disx feeds dy.
                    int disy = (int) ((fx - 640) * 0.8f);
                    int disx = -50;
                    // dy is -70 here, so the first row sits at y 28 in win[39] when there is no
                    // perfect.
                    if (PerfectFlag == 0)
                    {
                        int dx = disy;
                        int dy = -20 + disx;
                        int wws = -30;
                        int dis = 0;
                        int u = 39 + dis;
                        // A row slides left 17 px per frame from 1050 and stops at 560; with wws =
                        // -30 it reaches 560 when winc - 30 is at least 29, so from winc 59 onward
                        // (ignoring the fx offset).
                        win[u].px = 1050 - (winc - 60 - wws) * 17 + dx;
                        win[u].py = 98 + dy;
                        if (win[u].px < 560 + dx)
                        {
                            win[u].px = 560 + dx;
                        }
                        // The tally counts up over 20 frames, starting at winc 70 (100 + wws), and
                        // is clamped to 0..coinatenn so it neither goes negative early nor
                        // overshoots later.
                        int num = stagescore.coinatenn * (winc - 100 - wws) / 20;
                        if (num < 0)
                        {
                            num = 0;
                        }
                        else if (num > stagescore.coinatenn)
                        {
                            num = stagescore.coinatenn;
                        }
                        // The coin sound needs a partial count: it stays silent at 0 and once the
                        // total is reached, so a coinatenn of 0 never plays it.
                        if (num > 0 && num < stagescore.coinatenn && winc % SPEED == 0)
                        {
                            PlaySE(WCOIN1);
                        }
                    }
                    else
                    {
                        // With a perfect, the first row goes into win[38] at y 88 (158 - 70)
                        // instead of win[39] at y 28, with the same slide timing and the same
                        // coinatenn tally.
                        int dx = disy;
                        int dy = -20 + disx;
                        int wws = -30;
                        int dis = 0;
                        int u = 38 + dis;
                        win[u].px = 1050 - (winc - 60 - wws) * 17 + dx;
                        win[u].py = 158 + dy;
                        if (win[u].px < 560 + dx)
                        {
                            win[u].px = 560 + dx;
                        }
                        int num = stagescore.coinatenn * (winc - 100 - wws) / 20;
                        if (num < 0)
                        {
                            num = 0;
                        }
                        else if (num > stagescore.coinatenn)
                        {
                            num = stagescore.coinatenn;
                        }
                        if (num > 0 && num < stagescore.coinatenn && winc % SPEED == 0)
                        {
                            PlaySE(WCOIN1);
                        }
                    }
                    // Rows two and three appear only without a perfect. Each row starts 25 frames
                    // after the one before and sits 42 px lower. Row two has wws -5, so it leaves
                    // x 1050 at winc 55, stops at 560 by winc 84, counts coinbtenn from winc 95 to
                    // 115 and stands at y 70 in win[49].
                    if (PerfectFlag == 0)
                    {
                        int dx = disy;
                        int dy = -20 + 42 * 1 + disx;
                        int wws = -30 + 25 * 1;
                        int dis = 10;
                        int u = 39 + dis;
                        win[u].px = 1050 - (winc - 60 - wws) * 17 + dx;
                        win[u].py = 98 + dy;
                        if (win[u].px < 560 + dx)
                        {
                            win[u].px = 560 + dx;
                        }
                        int num = stagescore.coinbtenn * (winc - 100 - wws) / 20;
                        if (num < 0)
                        {
                            num = 0;
                        }
                        else if (num > stagescore.coinbtenn)
                        {
                            num = stagescore.coinbtenn;
                        }
                        if (num > 0 && num < stagescore.coinbtenn && winc % SPEED == 0)
                        {
                            PlaySE(WCOIN1);
                        }
                    }
                    // Row three has wws 20, so it slides from winc 80, counts appletenn from winc
                    // 120 to 140 and stands at y 112 in win[59].
                    if (PerfectFlag == 0)
                    {
                        int dx = disy;
                        int dy = -20 + 42 * 2 + disx;
                        int wws = -30 + 25 * 2;
                        int dis = 20;
                        int u = 39 + dis;
                        win[u].px = 1050 - (winc - 60 - wws) * 17 + dx;
                        win[u].py = 98 + dy;
                        if (win[u].px < 560 + dx)
                        {
                            win[u].px = 560 + dx;
                        }
                        int num = stagescore.appletenn * (winc - 100 - wws) / 20;
                        if (num < 0)
                        {
                            num = 0;
                        }
                        else if (num > stagescore.appletenn)
                        {
                            num = stagescore.appletenn;
                        }
                        if (num > 0 && num < stagescore.appletenn && winc % SPEED == 0)
                        {
                            PlaySE(WCOIN1);
                        }
                    }
                    {
                        // Row four runs whether or not there is a perfect. It uses win[129] at y
                        // 154 and starts sliding at winc 105. Its only sound is WDAMAGE, which
                        // plays on exactly winc 145 when stagescore.damage is above 0.
                        int dx = disy;
                        int dy = -20 + 42 * 3 + disx;
                        int wws = -30 + 25 * 3;
                        int dis = 80;
                        int u = 39 + dis + 10;
                        win[u].px = 1050 - (winc - 60 - wws) * 17 + dx;
                        win[u].py = 98 + dy;
                        if (win[u].px < 560 + dx)
                        {
                            win[u].px = 560 + dx;
                        }
                        if (winc - 100 - wws == 0 && stagescore.damage > 0)
                        {
                            PlaySE(WDAMAGE);
                        }
                    }
                    {
                        // The total score moves no window. It counts stagescore.tenn over 50
                        // frames from winc 170 to 220, with the same clamping and sound rule as
                        // the rows.
                        int wws = -30 + 25 * 4;
                        int num = stagescore.tenn * (winc - 100 - wws) / 50;
                        if (num < 0)
                        {
                            num = 0;
                        }
                        else if (num > stagescore.tenn)
                        {
                            num = stagescore.tenn;
                        }
                        if (num > 0 && num < stagescore.tenn && winc % SPEED == 0)
                        {
                            PlaySE(WCOIN1);
                        }
                    }
                    // When tenn beats the stored score, WCOIN2 plays once at winc 494 (204 + 290),
                    // or at winc 469 with a perfect.
                    if (worldstage[presentstage].score < stagescore.tenn)
                    {
                        const int ppx = 290;
                        if (PerfectFlag == 0)
                        {
                            if (winc == 204 + ppx)
                            {
                                PlaySE(WCOIN2);
                            }
                        }
                        else if (winc == 179 + ppx)
                        {
                            PlaySE(WCOIN2);
                        }
                    }
                    {
                        // At winc 90, upw is reset, Setscoreall runs and scoresa takes the gain
                        // over the stored score, for example stored 40 and tenn 65 give 25. The
                        // meter-up sound at winc 225 reads that value, so this assignment must
                        // happen first.
                        int wws = 90;
                        int pbwaittime = 135 + wws;
                        if (winc == 0 + wws)
                        {
                            upw = 0;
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
                        if (winc == pbwaittime && scoresa > 0)
                        {
                            PlaySE(WMETERUP);
                        }
                    }
                }

                // sdgr is local and starts at 0 every frame, so it carries a value only on the
                // frames that assign it.
                int sdgr = 0;
                // A game over starts winc at 0 (only WCLEAR starts at 30), so winc 1 is its first
                // incremented frame.
                if (WindowFlag2 == WDEAD)
                {
                    if (winc == 1)
                    {
                        DelMono();
                    }
                    // Each srnd from 0 to 7 maps to srnd modulo 4, for example 6 gives 2, and any
                    // other value leaves sdgr at 0.
                    if (winc == 1)
                    {
                        srnd = rand(8);
                        sdgr = 0;
                        if (srnd == 0)
                        {
                            sdgr = 0;
                        }
                        if (srnd == 1)
                        {
                            sdgr = 1;
                        }
                        if (srnd == 2)
                        {
                            sdgr = 2;
                        }
                        if (srnd == 3)
                        {
                            sdgr = 3;
                        }
                        if (srnd == 4)
                        {
                            sdgr = 0;
                        }
                        if (srnd == 5)
                        {
                            sdgr = 1;
                        }
                        if (srnd == 6)
                        {
                            sdgr = 2;
                        }
                        if (srnd == 7)
                        {
                            sdgr = 3;
                        }
                    }
                    // ShowK runs at winc 60 and the game-over voice at winc 70; systemdata.dead
                    // rises once per game over because winc passes 70 only once.
                    if (winc == 60)
                    {
                        ShowK();
                    }
                    if (winc == 70)
                    {
                        GameoverVoice();
                        systemdata.dead++;
                        // With jikimeter at 0 this remaps srnd to sdgr on the frame it runs, but
                        // dgr is assigned only at winc 1, so this value is not stored.
                        if (jikimeter == 0)
                        {
                            if (srnd == 0)
                            {
                                sdgr = 0;
                            }
                            if (srnd == 1)
                            {
                                sdgr = 1;
                            }
                            if (srnd == 2)
                            {
                                sdgr = 0;
                            }
                        }
                    }
                    // dgr is copied only at winc 1, after the mapping above on that same call. It
                    // has to come last, because sdgr goes back to 0 on every call.
                    if (winc == 1)
                    {
                        dgr = sdgr;
                    }
                }
            }
        }
    }
}
