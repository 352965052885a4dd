/*
 * Sets up the game's static state at launch and picks voice clips for gameplay events. Start hides
 * the ad when KoukokuFlag is set, loads the sprite sheets, fills the object pools, computes the
 * screen scale factors and runs InitData then Init, then forces the window state back to the logo
 * screen. Every other method draws a number into the shared static rnd (or a local), walks an
 * if-else ladder that maps it to a clip index in one voice category, and passes both to PlayVoicet
 * or PlayVoice. Clip numbers that appear more than once in a ladder are picked more often, and
 * some ladders also branch on game state such as bukitype, presentstage, JumpFlag or
 * BossSelectFlag.
 */
using UnityEngine;

public static partial class g {
    /// <summary>
    /// Allocates every pooled object before InitData and Init run, so those calls and later frames
    /// can index mono, win, bg, jiki and sea without null checks. Each pooled entry starts with
    /// OnFlag = TRUE and thisnum set to its own slot index.
    /// </summary>
    public static void Start() {
        if (KoukokuFlag) {
            AdMobManager.instance.hide();
        }
        // Each slot holds a whole sprite sheet: LoadAll returns every sprite sliced from the named
        // Resources asset, in one array.
        sprite[GLOGO] = Resources.LoadAll<Sprite>("window/solmetro");
        sprite[GBLACK] = Resources.LoadAll<Sprite>("window/black");
        sprite[GWHITE] = Resources.LoadAll<Sprite>("window/white");
        sprite[GFONT] = Resources.LoadAll<Sprite>("window/font");
        for (int i = 0; i < MAX_MONO; i++) {
            mono[i] = new Monos();
            // Unity's Random.value lies in 0 to 1, so px lands between -427 and 427 and py between
            // -240 and 240. That is an 854 by 480 area centred on the origin, the same 854 width
            // used for ffx below.
            mono[i].px = Random.value * 854f - 427f;
            mono[i].py = Random.value * 480f - 240f;
            mono[i].OnFlag = TRUE;
            mono[i].thisnum = i;
        }
        for (int i = 0; i < MAX_WIN; i++) {
            win[i] = new Monos();
            win[i].OnFlag = TRUE;
            win[i].thisnum = i;
        }
        for (int j = 0; j < MAX_BG; j++) {
            bg[j] = new Monos();
            bg[j].OnFlag = TRUE;
            bg[j].thisnum = j;
        }
        jiki[0] = new Jiki();
        jiki[0].OnFlag = TRUE;
        jiki[0].thisnum = 0;
        sea = new Monos();
        sea.OnFlag = TRUE;
        sea.thisnum = 0;
        // ffx scales from the 854-wide reference layout to the width in fx, and wffx is that scale
        // times 1.334. For example, fx = 1708 gives ffx = 2 and wffx = 2.668.
        ffx = fx / 854f;
        wffx = ffx * 1.334f;
        WindowFlag = WLOGO;
        WindowFlag2 = '\0';
        WindowFlag3 = '\0';
        FirstMoveFlag = '\0';
        worldscroll = 0;
        presentworld = setpresentworld;
        BossSelectFlag = SetBossSelectFlag;
        dammyf = 0f;
        dammyi = 0;
        InitData();
        Init();
        // These fields are set again after InitData and Init. Whatever those calls leave in them,
        // the first frame then starts on the WLOGO window with windowmeter at 0 and the secondary
        // flags cleared.
        WindowFlag = WLOGO;
        windowmeter = 0;
        WindowFlag2 = '\0';
        WindowFlag3 = '\0';
    }

    /// <summary>
    /// Each rnd value from 1 to 11 selects one VJUMP clip, for example rnd 5 plays clip 11 and rnd
    /// 11 plays clip 36. A value outside that range matches no branch and plays nothing.
    /// </summary>
    public static void StarVoice() {
        rnd = rand(11) + 1;
        if (rnd <= 1) {
            PlayVoicet(VJUMP, 6);
        } else if (rnd <= 2) {
            PlayVoicet(VJUMP, 7);
        } else if (rnd <= 3) {
            PlayVoicet(VJUMP, 8);
        } else if (rnd <= 4) {
            PlayVoicet(VJUMP, 9);
        } else if (rnd <= 5) {
            PlayVoicet(VJUMP, 11);
        } else if (rnd <= 6) {
            PlayVoicet(VJUMP, 12);
        } else if (rnd <= 7) {
            PlayVoicet(VJUMP, 15);
        } else if (rnd <= 8) {
            PlayVoicet(VJUMP, 16);
        } else if (rnd <= 9) {
            PlayVoicet(VJUMP, 17);
        } else if (rnd <= 10) {
            PlayVoicet(VJUMP, 19);
        } else if (rnd <= 11) {
            PlayVoicet(VJUMP, 36);
        }
    }

    /// <summary>
    /// Picks the voice set by bukitype, from 0 to 8. Any other bukitype plays nothing. Types 0 to 7
    /// draw rnd, and type 8 plays no random clip: it uses cocoshot directly.
    /// </summary>
    public static void ShotVoice() {
        if (bukitype == 0) {
            rnd = rand(20) + 1;
            // Inside the first five values, rnd 1 plays VSHOT 5, rnd 2 borrows VJUMP 8, and rnd 3
            // to 5 use rnd itself as the VSHOT clip number.
            if (rnd <= 5) {
                if (rnd == 2) {
                    PlayVoicet(VJUMP, 8);
                } else if (rnd == 1) {
                    PlayVoicet(VSHOT, 5);
                } else {
                    PlayVoicet(VSHOT, rnd);
                }
            } else if (rnd <= 6) {
                PlayVoicet(VSHOT, 8);
            } else if (rnd <= 7) {
                PlayVoicet(VSHOT, 9);
            } else if (rnd <= 8) {
                PlayVoicet(VSHOT, 10);
            } else if (rnd <= 9) {
                PlayVoicet(VSHOT, 13);
            } else if (rnd <= 10) {
                PlayVoicet(VJUMP, 6);
            } else if (rnd <= 11) {
                PlayVoicet(VJUMP, 8);
            } else if (rnd <= 12) {
                PlayVoicet(VJUMP, 12);
            } else if (rnd <= 13) {
                PlayVoicet(VJUMP, 16);
            } else if (rnd <= 14) {
                PlayVoicet(VJUMP, 18);
            } else if (rnd <= 15) {
                PlayVoicet(VJUMP, 19);
            } else if (rnd <= 16) {
                PlayVoicet(VSHOT, 10);
            } else if (rnd <= 17) {
                PlayVoicet(VSHOT, 5);
            } else if (rnd <= 18) {
                PlayVoicet(VJUMP, 19);
            } else if (rnd <= 19) {
                PlayVoicet(VSHOT, 9);
            } else {
                PlayVoicet(VSHOT, 4);
            }
        } else if (bukitype == 1) {
            rnd = rand(4) + 1;
            if (rnd <= 1) {
                PlayVoicet(VSHOT, 14);
            } else if (rnd <= 2) {
                PlayVoicet(VSHOT, 15);
            } else if (rnd <= 3) {
                PlayVoicet(VSHOT, 5);
            } else if (rnd <= 4) {
                PlayVoicet(VSHOT, 21);
            }
        } else if (bukitype == 2) {
            rnd = rand(4) + 1;
            if (rnd <= 1) {
                PlayVoicet(VSHOT, 16);
            } else if (rnd <= 2) {
                PlayVoicet(VSHOT, 17);
            } else if (rnd <= 3) {
                PlayVoicet(VSHOT, 18);
            } else if (rnd <= 4) {
                PlayVoicet(VSHOT, 2);
            }
        } else if (bukitype == 3) {
            rnd = rand(4) + 1;
            if (rnd <= 1) {
                PlayVoicet(VSHOT, 19);
            } else if (rnd <= 2) {
                PlayVoicet(VSHOT, 20);
            } else if (rnd <= 3) {
                PlayVoicet(VSHOT, 21);
            } else if (rnd <= 4) {
                PlayVoicet(VSHOT, 22);
            }
        } else if (bukitype == 4) {
            rnd = rand(4) + 1;
            if (rnd <= 1) {
                PlayVoicet(VSHOT, 24);
            } else if (rnd <= 2) {
                PlayVoicet(VSHOT, 26);
            } else if (rnd <= 3) {
                PlayVoicet(VSHOT, 28);
            } else if (rnd <= 4) {
                PlayVoicet(VSHOT, 29);
            }
        } else if (bukitype == 5) {
            // Slots 1 and 3 play clip 30 and slots 2 and 4 play clip 31, so the two clips come up
            // equally often.
            rnd = rand(4) + 1;
            if (rnd <= 1) {
                PlayVoicet(VSHOT, 30);
            } else if (rnd <= 2) {
                PlayVoicet(VSHOT, 31);
            } else if (rnd <= 3) {
                PlayVoicet(VSHOT, 30);
            } else if (rnd <= 4) {
                PlayVoicet(VSHOT, 31);
            }
        } else if (bukitype == 6) {
            rnd = rand(3) + 1;
            if (rnd <= 1) {
                PlayVoicet(VSHOT, 32);
            } else if (rnd <= 2) {
                PlayVoicet(VSHOT, 33);
            } else if (rnd <= 3) {
                PlayVoicet(VSHOT, 34);
            }
        } else if (bukitype == 7) {
            // Clips 35 and 44 each fill two of the seven slots, so each comes up twice as often as
            // 40, 39 or 43.
            rnd = rand(7) + 1;
            if (rnd <= 1) {
                PlayVoicet(VSHOT, 40);
            } else if (rnd <= 2) {
                PlayVoicet(VSHOT, 35);
            } else if (rnd <= 3) {
                PlayVoicet(VSHOT, 35);
            } else if (rnd <= 4) {
                PlayVoicet(VSHOT, 44);
            } else if (rnd <= 5) {
                PlayVoicet(VSHOT, 44);
            } else if (rnd <= 6) {
                PlayVoicet(VSHOT, 39);
            } else if (rnd <= 7) {
                PlayVoicet(VSHOT, 43);
            }
        } else if (bukitype == 8) {
            // Type 8 gives one fixed clip for each cocoshot value from 0 to 2. Any other cocoshot
            // is silent.
            if (cocoshot == 0) {
                PlayVoicet(VSHOT, 47);
            } else if (cocoshot == 1) {
                PlayVoicet(VSHOT, 48);
            } else if (cocoshot == 2) {
                PlayVoicet(VSHOT, 49);
            }
        }
    }

    /// <summary>
    /// Uses 66 slots over VZAKO clips, and repeated numbers carry extra weight. Clip 36 fills five
    /// slots (21, 27, 29, 32, 33), clips 16 and 54 fill four each, clips 59 and 76 fill three each,
    /// and several others fill two.
    /// </summary>
    public static void ZakoVoice() {
        rnd = rand(66) + 1;
        if (rnd <= 1) {
            PlayVoicet(VZAKO, 1);
        } else if (rnd <= 2) {
            PlayVoicet(VZAKO, 2);
        } else if (rnd <= 3) {
            PlayVoicet(VZAKO, 4);
        } else if (rnd <= 4) {
            PlayVoicet(VZAKO, 62);
        } else if (rnd <= 5) {
            PlayVoicet(VZAKO, 12);
        } else if (rnd <= 6) {
            PlayVoicet(VZAKO, 7);
        } else if (rnd <= 7) {
            PlayVoicet(VZAKO, 8);
        } else if (rnd <= 8) {
            PlayVoicet(VZAKO, 10);
        } else if (rnd <= 9) {
            PlayVoicet(VZAKO, 10);
        } else if (rnd <= 10) {
            PlayVoicet(VZAKO, 12);
        } else if (rnd <= 11) {
            PlayVoicet(VZAKO, 13);
        } else if (rnd <= 12) {
            PlayVoicet(VZAKO, 14);
        } else if (rnd <= 13) {
            PlayVoicet(VZAKO, 15);
        } else if (rnd <= 14) {
            PlayVoicet(VZAKO, 16);
        } else if (rnd <= 15) {
            PlayVoicet(VZAKO, 17);
        } else if (rnd <= 16) {
            PlayVoicet(VZAKO, 18);
        } else if (rnd <= 17) {
            PlayVoicet(VZAKO, 20);
        } else if (rnd <= 18) {
            PlayVoicet(VZAKO, 21);
        } else if (rnd <= 19) {
            PlayVoicet(VZAKO, 16);
        } else if (rnd <= 20) {
            PlayVoicet(VZAKO, 24);
        } else if (rnd <= 21) {
            PlayVoicet(VZAKO, 36);
        } else if (rnd <= 22) {
            PlayVoicet(VZAKO, 16);
        } else if (rnd <= 23) {
            PlayVoicet(VZAKO, 21);
        } else if (rnd <= 24) {
            PlayVoicet(VZAKO, 16);
        } else if (rnd <= 25) {
            PlayVoicet(VZAKO, 32);
        } else if (rnd <= 26) {
            PlayVoicet(VZAKO, 33);
        } else if (rnd <= 27) {
            PlayVoicet(VZAKO, 36);
        } else if (rnd <= 28) {
            PlayVoicet(VZAKO, 35);
        } else if (rnd <= 29) {
            PlayVoicet(VZAKO, 36);
        } else if (rnd <= 30) {
            PlayVoicet(VZAKO, 37);
        } else if (rnd <= 31) {
            PlayVoicet(VZAKO, 39);
        } else if (rnd <= 32) {
            PlayVoicet(VZAKO, 36);
        } else if (rnd <= 33) {
            PlayVoicet(VZAKO, 36);
        } else if (rnd <= 34) {
            PlayVoicet(VZAKO, 45);
        } else if (rnd <= 35) {
            PlayVoicet(VZAKO, 46);
        } else if (rnd <= 36) {
            PlayVoicet(VZAKO, 46);
        } else if (rnd <= 37) {
            PlayVoicet(VZAKO, 51);
        } else if (rnd <= 38) {
            PlayVoicet(VZAKO, 52);
        } else if (rnd <= 39) {
            PlayVoicet(VZAKO, 53);
        } else if (rnd <= 40) {
            PlayVoicet(VZAKO, 54);
        } else if (rnd <= 41) {
            PlayVoicet(VZAKO, 55);
        } else if (rnd <= 42) {
            PlayVoicet(VZAKO, 57);
        } else if (rnd <= 43) {
            PlayVoicet(VZAKO, 59);
        } else if (rnd <= 44) {
            PlayVoicet(VZAKO, 54);
        } else if (rnd <= 45) {
            PlayVoicet(VZAKO, 61);
        } else if (rnd <= 46) {
            PlayVoicet(VZAKO, 62);
        } else if (rnd <= 47) {
            PlayVoicet(VZAKO, 63);
        } else if (rnd <= 48) {
            PlayVoicet(VZAKO, 64);
        } else if (rnd <= 49) {
            PlayVoicet(VZAKO, 65);
        } else if (rnd <= 50) {
            PlayVoicet(VZAKO, 54);
        } else if (rnd <= 51) {
            PlayVoicet(VZAKO, 54);
        } else if (rnd <= 52) {
            PlayVoicet(VZAKO, 59);
        } else if (rnd <= 53) {
            PlayVoicet(VZAKO, 72);
        } else if (rnd <= 54) {
            PlayVoicet(VZAKO, 74);
        } else if (rnd <= 55) {
            PlayVoicet(VZAKO, 75);
        } else if (rnd <= 56) {
            PlayVoicet(VZAKO, 76);
        } else if (rnd <= 57) {
            PlayVoicet(VZAKO, 59);
        } else if (rnd <= 58) {
            PlayVoicet(VZAKO, 76);
        } else if (rnd <= 59) {
            PlayVoicet(VZAKO, 76);
        } else if (rnd <= 60) {
            PlayVoicet(VZAKO, 81);
        } else if (rnd <= 61) {
            PlayVoicet(VZAKO, 82);
        } else if (rnd <= 62) {
            PlayVoicet(VZAKO, 82);
        } else if (rnd <= 63) {
            PlayVoicet(VZAKO, 84);
        } else if (rnd <= 64) {
            PlayVoicet(VZAKO, 85);
        } else if (rnd <= 65) {
            PlayVoicet(VZAKO, 86);
        } else if (rnd <= 66) {
            PlayVoicet(VZAKO, 87);
        }
    }

    /// <summary>
    /// rnd is drawn before the stage check, so it changes even when the stage 44 case below takes
    /// over.
    /// </summary>
    public static void DamageVoice() {
        rnd = rand(17) + 1;
        // On stage 44, while btimemeter is between 1393 and 1600 inclusive, this replaces the
        // random pick with VDAMAGE clip 6. It goes through PlayVoice instead of PlayVoicet and
        // also sets vt to 70.
        if (presentstage == 44 && btimemeter >= 1393 && btimemeter <= 1600) {
            PlayVoice(VDAMAGE, 6);
            vt = 70;
        } else if (rnd <= 1) {
            PlayVoicet(VDAMAGE, 12);
        } else if (rnd <= 2) {
            PlayVoicet(VDAMAGE, 14);
        } else if (rnd <= 3) {
            PlayVoicet(VDAMAGE, 15);
        } else if (rnd <= 4) {
            PlayVoicet(VDAMAGE, 16);
        } else if (rnd <= 5) {
            PlayVoicet(VDAMAGE, 18);
        } else if (rnd <= 6) {
            PlayVoicet(VDAMAGE, 20);
        } else if (rnd <= 7) {
            PlayVoicet(VDAMAGE, 21);
        } else if (rnd <= 8) {
            PlayVoicet(VDAMAGE, 22);
        } else if (rnd <= 9) {
            PlayVoicet(VDAMAGE, 23);
        } else if (rnd <= 10) {
            PlayVoicet(VDAMAGE, 25);
        } else if (rnd <= 11) {
            PlayVoicet(VDAMAGE, 27);
        } else if (rnd <= 12) {
            PlayVoicet(VDAMAGE, 29);
        } else if (rnd <= 13) {
            PlayVoicet(VDAMAGE, 32);
        } else if (rnd <= 14) {
            PlayVoicet(VDAMAGE, 37);
        } else if (rnd <= 15) {
            PlayVoicet(VDAMAGE, 41);
        } else if (rnd <= 16) {
            PlayVoicet(VDAMAGE, 44);
        } else if (rnd <= 17) {
            PlayVoicet(VDAMAGE, 45);
        }
    }

    /// <summary>
    /// Fifteen slots over VDAMAGE clips. Slots 3 and 4 make a second draw, and a rand(6) result of
    /// 0 plays the rarer clip (43 or 42).
    /// </summary>
    public static void DieVoice() {
        rnd = rand(15) + 1;
        if (rnd <= 1) {
            PlayVoicet(VDAMAGE, 45);
        } else if (rnd <= 2) {
            PlayVoicet(VDAMAGE, 44);
        } else if (rnd <= 3) {
            // Apart from that zero result, slot 3 plays clip 44, which already owns slot 2.
            if (rand(6) == 0) {
                PlayVoicet(VDAMAGE, 43);
            } else {
                PlayVoicet(VDAMAGE, 44);
            }
        } else if (rnd <= 4) {
            // Apart from that zero result, slot 4 plays clip 46, which also owns slot 15.
            if (rand(6) == 0) {
                PlayVoicet(VDAMAGE, 42);
            } else {
                PlayVoicet(VDAMAGE, 46);
            }
        } else if (rnd <= 5) {
            PlayVoicet(VDAMAGE, 41);
        } else if (rnd <= 6) {
            PlayVoicet(VDAMAGE, 40);
        } else if (rnd <= 7) {
            PlayVoicet(VDAMAGE, 39);
        } else if (rnd <= 8) {
            PlayVoicet(VDAMAGE, 38);
        } else if (rnd <= 9) {
            PlayVoicet(VDAMAGE, 36);
        } else if (rnd <= 10) {
            PlayVoicet(VDAMAGE, 35);
        } else if (rnd <= 11) {
            PlayVoicet(VDAMAGE, 34);
        } else if (rnd <= 12) {
            PlayVoicet(VDAMAGE, 33);
        } else if (rnd <= 13) {
            PlayVoicet(VDAMAGE, 28);
        } else if (rnd <= 14) {
            PlayVoicet(VDAMAGE, 19);
        } else if (rnd <= 15) {
            PlayVoicet(VDAMAGE, 46);
        }
    }

    /// <summary>
    /// Each rnd from 1 to 11 plays one VJUMP clip: for example rnd 6 plays clip 10 and rnd 11 plays
    /// clip 30.
    /// </summary>
    public static void FumiVoice() {
        rnd = rand(11) + 1;
        if (rnd <= 1) {
            PlayVoicet(VJUMP, 1);
        } else if (rnd <= 2) {
            PlayVoicet(VJUMP, 3);
        } else if (rnd <= 3) {
            PlayVoicet(VJUMP, 4);
        } else if (rnd <= 4) {
            PlayVoicet(VJUMP, 6);
        } else if (rnd <= 5) {
            PlayVoicet(VJUMP, 7);
        } else if (rnd <= 6) {
            PlayVoicet(VJUMP, 10);
        } else if (rnd <= 7) {
            PlayVoicet(VJUMP, 13);
        } else if (rnd <= 8) {
            PlayVoicet(VJUMP, 19);
        } else if (rnd <= 9) {
            PlayVoicet(VJUMP, 21);
        } else if (rnd <= 10) {
            PlayVoicet(VJUMP, 23);
        } else if (rnd <= 11) {
            PlayVoicet(VJUMP, 30);
        }
    }

    /// <summary>
    /// The bands are not equal in width. Clip 29 takes rnd 4 to 6 and 13 to 16 (seven values), clip
    /// 33 takes 7 to 9 and 17 to 20 (seven values), and clip 35 takes only rnd 21.
    /// </summary>
    public static void BaneJumpVoice() {
        rnd = rand(30) + 1;
        if (rnd <= 3) {
            PlayVoicet(VJUMP, 7);
        } else if (rnd <= 6) {
            PlayVoicet(VJUMP, 29);
        } else if (rnd <= 9) {
            PlayVoicet(VJUMP, 33);
        } else if (rnd <= 12) {
            PlayVoicet(VJUMP, 25);
        } else if (rnd <= 16) {
            PlayVoicet(VJUMP, 29);
        } else if (rnd <= 20) {
            PlayVoicet(VJUMP, 33);
        } else if (rnd <= 21) {
            PlayVoicet(VJUMP, 35);
        } else if (rnd <= 24) {
            PlayVoicet(VJUMP, 39);
        } else if (rnd <= 27) {
            PlayVoicet(VJUMP, 41);
        } else if (rnd <= 29) {
            PlayVoicet(VJUMP, 14);
        } else {
            PlayVoicet(VJUMP, 34);
        }
    }

    /// <summary>
    /// Sets jd to 20 before the clip is chosen. The four tests are separate ifs, so only one can
    /// match, and a value outside 0 to 3 plays nothing.
    /// </summary>
    public static void BuyVoice() {
        jd = 20;
        rnd = rand(4);
        if (rnd == 0) {
            PlayVoicet(VASSETSHOP, 21);
        }
        if (rnd == 1) {
            PlayVoicet(VASSETSHOP, 22);
        }
        if (rnd == 2) {
            PlayVoicet(VASSETSHOP, 23);
        }
        if (rnd == 3) {
            PlayVoicet(VASSETSHOP, 20);
        }
    }

    /// <summary>
    /// itemnum 31 skips the shopitem lookup and plays clip 35. For any other item,
    /// shopitem[itemnum] == 1 is checked first and plays clip 33 before any category test.
    /// </summary>
    public static void ShopASelectVoice(int itemnum) {
        if (itemnum != 31) {
            if (items.shopitem[itemnum] == 1) {
                PlayVoicet(VASSETSHOP, 33);
            } else if (itemnum < 1) {
                if (items.dayly == 1) {
                    PlayVoicet(VASSETSHOP, 24);
                } else {
                    PlayVoicet(VASSETSHOP, 35);
                }
            } else if (itemnum < 2) {
                if (items.weekly == 1) {
                    PlayVoicet(VASSETSHOP, 25);
                } else {
                    PlayVoicet(VASSETSHOP, 35);
                }
            } else if (itemnum < 3) {
                PlayVoicet(VASSETSHOP, 26);
            } else if (itemnum < 8) {
                PlayVoicet(VASSETSHOP, 27);
            } else if (itemnum < 26) {
                PlayVoicet(VASSETSHOP, 28);
            } else if (itemnum < 28) {
                PlayVoicet(VASSETSHOP, 29);
            } else if (itemnum < 30) {
                PlayVoicet(VASSETSHOP, 30);
            } else if (itemnum < 31) {
                PlayVoicet(VASSETSHOP, 31);
            }
        } else {
            PlayVoicet(VASSETSHOP, 35);
        }
    }

    /// <summary>
    /// The clip is 6 plus rnd: rnd 0 gives VSHOP clip 6 and rnd 7 gives clip 13. jd is set to -40
    /// after the clip has started.
    /// </summary>
    public static void ShopUSelectVoice() {
        rnd = rand(8);
        PlayVoicet(VSHOP, 6 + rnd);
        jd = -40;
    }

    /// <summary>
    /// Each rnd from 1 to 4 maps to one VITEM clip (1, 4, 5 or 6).
    /// </summary>
    public static void ItemGetVoice1() {
        rnd = rand(4) + 1;
        if (rnd <= 1) {
            PlayVoicet(VITEM, 1);
        } else if (rnd <= 2) {
            PlayVoicet(VITEM, 4);
        } else if (rnd <= 3) {
            PlayVoicet(VITEM, 5);
        } else if (rnd <= 4) {
            PlayVoicet(VITEM, 6);
        }
    }

    /// <summary>
    /// Same pattern as ItemGetVoice1 over VITEM clips 10 to 13.
    /// </summary>
    public static void ItemGetVoice2() {
        rnd = rand(4) + 1;
        if (rnd <= 1) {
            PlayVoicet(VITEM, 10);
        } else if (rnd <= 2) {
            PlayVoicet(VITEM, 11);
        } else if (rnd <= 3) {
            PlayVoicet(VITEM, 12);
        } else if (rnd <= 4) {
            PlayVoicet(VITEM, 13);
        }
    }

    /// <summary>
    /// Two-way pick between VITEM clips 8 and 9.
    /// </summary>
    public static void ItemGetVoice3() {
        rnd = rand(2) + 1;
        if (rnd <= 1) {
            PlayVoicet(VITEM, 8);
        } else if (rnd <= 2) {
            PlayVoicet(VITEM, 9);
        }
    }

    /// <summary>
    /// Like ItemGetVoice3, with VITEM clip 7 added as a third option.
    /// </summary>
    public static void ItemGetVoice4() {
        rnd = rand(3) + 1;
        if (rnd <= 1) {
            PlayVoicet(VITEM, 8);
        } else if (rnd <= 2) {
            PlayVoicet(VITEM, 9);
        } else if (rnd <= 3) {
            PlayVoicet(VITEM, 7);
        }
    }

    /// <summary>
    /// Same four-way pattern over VITEM clips 14 to 17.
    /// </summary>
    public static void ItemGetVoice5() {
        rnd = rand(4) + 1;
        if (rnd <= 1) {
            PlayVoicet(VITEM, 14);
        } else if (rnd <= 2) {
            PlayVoicet(VITEM, 15);
        } else if (rnd <= 3) {
            PlayVoicet(VITEM, 16);
        } else if (rnd <= 4) {
            PlayVoicet(VITEM, 17);
        }
    }

    /// <summary>
    /// rnd goes straight in as the VASSETSHOP clip number, so the clip lies in the range of rand(6)
    /// shifted up by one.
    /// </summary>
    public static void AssetStartVoice() {
        rnd = rand(6) + 1;
        PlayVoicet(VASSETSHOP, rnd);
    }

    /// <summary>
    /// rnd 8 and rnd 9 both play clip 15. Every other value from 1 to 7 has its own clip.
    /// </summary>
    public static void AssetJumpVoice() {
        rnd = rand(8) + 1;
        if (rnd <= 1) {
            PlayVoicet(VASSETSHOP, 7);
        } else if (rnd <= 2) {
            PlayVoicet(VASSETSHOP, 8);
        } else if (rnd <= 3) {
            PlayVoicet(VASSETSHOP, 9);
        } else if (rnd <= 4) {
            PlayVoicet(VASSETSHOP, 11);
        } else if (rnd <= 5) {
            PlayVoicet(VASSETSHOP, 12);
        } else if (rnd <= 6) {
            PlayVoicet(VASSETSHOP, 13);
        } else if (rnd <= 7) {
            PlayVoicet(VASSETSHOP, 14);
        } else if (rnd <= 8) {
            PlayVoicet(VASSETSHOP, 15);
        } else if (rnd <= 9) {
            PlayVoicet(VASSETSHOP, 15);
        }
    }

    /// <summary>
    /// Clips 19 and 20 each take three of the ten values. Clips 23, 24, 26 and 21 take one each.
    /// </summary>
    public static void GoalVoice() {
        rnd = rand(10) + 1;
        if (rnd <= 3) {
            PlayVoicet(VITEM, 19);
        } else if (rnd <= 6) {
            PlayVoicet(VITEM, 20);
        } else if (rnd <= 7) {
            PlayVoicet(VITEM, 23);
        } else if (rnd <= 8) {
            PlayVoicet(VITEM, 24);
        } else if (rnd <= 9) {
            PlayVoicet(VITEM, 26);
        } else if (rnd <= 10) {
            PlayVoicet(VITEM, 21);
        }
    }

    /// <summary>
    /// The first branch runs when JumpFlag is 0 and draws from 60 values. Otherwise a 20-value
    /// table is used.
    /// </summary>
    public static void JumpVoice() {
        if (jiki[0].JumpFlag == 0) {
            rnd = rand(60) + 1;
            // These seven values are remapped in pairs: 8 and 12 play clip 3, 16 and 17 play 6, 18
            // and 20 play 10, and 25 plays 13.
            if (rnd == 8 || rnd == 12 || rnd == 16 || rnd == 17 || rnd == 18 || rnd == 20 || rnd == 25) {
                if (rnd < 15) {
                    PlayVoicet(VJUMP, 3);
                } else if (rnd < 18) {
                    PlayVoicet(VJUMP, 6);
                } else if (rnd < 22) {
                    PlayVoicet(VJUMP, 10);
                } else {
                    PlayVoicet(VJUMP, 13);
                }
            } else if (rnd <= 28) {
                PlayVoicet(VJUMP, rnd);
            } else if (rnd == 30 || rnd == 32 || rnd == 34 || rnd == 36 || rnd == 37 || rnd == 38 || rnd == 40 || rnd == 42 || rnd == 43) {
                PlayVoicet(VJUMP, rnd);
            } else if (rnd < 32) {
                PlayVoicet(VJUMP, 7);
            } else if (rnd < 38) {
                PlayVoicet(VJUMP, 28);
            } else if (rnd < 45) {
                PlayVoicet(VJUMP, 32);
            } else if (rnd < 47) {
                PlayVoicet(VJUMP, 30);
            } else if (rnd < 49) {
                PlayVoicet(VJUMP, 42);
            } else if (rnd < 51) {
                PlayVoicet(VJUMP, 43);
            } else if (rnd < 52 && rand(2) == 0) {
                PlayVoicet(VJUMP, 35);
            } else if (rnd < 54) {
                PlayVoicet(VJUMP, 11);
            } else if (rnd < 58) {
                PlayVoicet(VJUMP, 10);
            } else {
                PlayVoicet(VJUMP, 7);
            }
        } else {
            // Table used while JumpFlag is not 0: 5 to 7 play clip 23, 8 to 10 play 28, 11 to 13
            // play 30, 14 to 18 play 31, and every value above 18 plays 19.
            rnd = rand(20) + 1;
            if (rnd <= 1) {
                PlayVoicet(VJUMP, 4);
            } else if (rnd <= 2) {
                PlayVoicet(VJUMP, 7);
            } else if (rnd <= 3) {
                PlayVoicet(VJUMP, 13);
            } else if (rnd <= 4) {
                PlayVoicet(VJUMP, 16);
            } else if (rnd <= 7) {
                PlayVoicet(VJUMP, 23);
            } else if (rnd <= 10) {
                PlayVoicet(VJUMP, 28);
            } else if (rnd <= 13) {
                PlayVoicet(VJUMP, 30);
            } else if (rnd <= 18) {
                PlayVoicet(VJUMP, 31);
            } else {
                PlayVoicet(VJUMP, 19);
            }
        }
    }

    /// <summary>
    /// Uses a local selvoice, not the shared rnd, so rnd keeps its last value. All calls here go
    /// through PlayVoice.
    /// </summary>
    public static void WorldStartVoice() {
        int selvoice;
        // When BossSelectFlag is positive, five separate tests pick VIDO 17 or VSELECT 1, 2, 4 or
        // 5, and return before the normal pick runs.
        if (BossSelectFlag > 0) {
            selvoice = rand(5);
            if (selvoice == 0) {
                PlayVoice(VIDO, 17);
            }
            if (selvoice == 1) {
                PlayVoice(VSELECT, 1);
            }
            if (selvoice == 2) {
                PlayVoice(VSELECT, 2);
            }
            if (selvoice == 3) {
                PlayVoice(VSELECT, 4);
            }
            if (selvoice == 4) {
                PlayVoice(VSELECT, 5);
            }
            return;
        }
        selvoice = rand(9) + 1;
        // selvoice is passed directly as the VSELECT clip number.
        PlayVoice(VSELECT, selvoice);
    }

    /// <summary>
    /// Both branches draw from 19 values. Values up to 17 play the VIDO clip with the same number,
    /// with 17 replaced by clip 6, and 18 and 19 become VJUMP clips 42 and 43 through selvoice + 42
    /// - 18.
    /// </summary>
    public static void WorldMoveVoice() {
        int selvoice;
        if (BossSelectFlag > 0) {
            selvoice = rand(19) + 1;
            if (selvoice <= 17) {
                if (selvoice == 17) {
                    PlayVoice(VIDO, 6);
                } else {
                    PlayVoice(VIDO, selvoice);
                }
            } else {
                PlayVoice(VJUMP, selvoice + 42 - 18);
            }
            return;
        }
        selvoice = rand(19) + 1;
        if (selvoice <= 17) {
            // Outside boss select, 14 is also replaced by VIDO clip 6. That is the only difference
            // from the boss branch.
            if (selvoice == 17 || selvoice == 14) {
                PlayVoice(VIDO, 6);
            } else {
                PlayVoice(VIDO, selvoice);
            }
        } else {
            PlayVoice(VJUMP, selvoice + 42 - 18);
        }
    }

    /// <summary>
    /// Only stages 4, 14, 24 up to 84 have a clip, and any other presentstage is silent. Stage 4
    /// always plays VBOSS 5, 14 to 34 choose between 4 and 5, 44 chooses from 5, 6 and 7, and 54 to
    /// 84 choose between 5 and 6.
    /// </summary>
    public static void BossWinVoice() {
        if (presentstage == 4) {
            PlayVoice(VBOSS, 5);
        } else if (presentstage == 14) {
            rnd = rand(2);
            if (rnd == 0) {
                PlayVoice(VBOSS, 4);
            } else {
                PlayVoice(VBOSS, 5);
            }
        } else if (presentstage == 24) {
            rnd = rand(2);
            if (rnd == 0) {
                PlayVoice(VBOSS, 4);
            } else {
                PlayVoice(VBOSS, 5);
            }
        } else if (presentstage == 34) {
            rnd = rand(2);
            if (rnd == 0) {
                PlayVoice(VBOSS, 4);
            } else {
                PlayVoice(VBOSS, 5);
            }
        } else if (presentstage == 44) {
            rnd = rand(3);
            if (rnd == 0) {
                PlayVoice(VBOSS, 5);
            } else if (rnd == 1) {
                PlayVoice(VBOSS, 6);
            } else {
                PlayVoice(VBOSS, 7);
            }
        } else if (presentstage == 54) {
            rnd = rand(2);
            if (rnd == 0) {
                // Here the second clip needs rnd == 1 exactly, so a rand(2) result other than 0 or
                // 1 would play nothing. The stage 14 to 34 branches instead use a plain else.
                PlayVoice(VBOSS, 5);
            } else if (rnd == 1) {
                PlayVoice(VBOSS, 6);
            }
        } else if (presentstage == 64) {
            rnd = rand(2);
            if (rnd == 0) {
                PlayVoice(VBOSS, 5);
            } else if (rnd == 1) {
                PlayVoice(VBOSS, 6);
            }
        } else if (presentstage == 74) {
            rnd = rand(2);
            if (rnd == 0) {
                PlayVoice(VBOSS, 5);
            } else if (rnd == 1) {
                PlayVoice(VBOSS, 6);
            }
        } else if (presentstage == 84) {
            rnd = rand(2);
            if (rnd == 0) {
                PlayVoice(VBOSS, 5);
            } else if (rnd == 1) {
                PlayVoice(VBOSS, 6);
            }
        }
    }

    /// <summary>
    /// Stages 4 to 34 play one fixed clip through PlayVoicet: clip 4 for stage 4, clip 3 for 14, 24
    /// and 34. Stages 44 to 84 pick clip 3 or 4 at random and go through PlayVoice. Other stages
    /// play nothing.
    /// </summary>
    public static void BossDieVoice() {
        if (presentstage == 4) {
            PlayVoicet(VBOSS, 4);
        } else if (presentstage == 14) {
            PlayVoicet(VBOSS, 3);
        } else if (presentstage == 24) {
            PlayVoicet(VBOSS, 3);
        } else if (presentstage == 34) {
            PlayVoicet(VBOSS, 3);
        } else if (presentstage == 44) {
            rnd = rand(2);
            if (rnd == 0) {
                PlayVoice(VBOSS, 3);
            } else {
                PlayVoice(VBOSS, 4);
            }
        } else if (presentstage == 54) {
            rnd = rand(2);
            if (rnd == 0) {
                PlayVoice(VBOSS, 3);
            } else {
                PlayVoice(VBOSS, 4);
            }
        } else if (presentstage == 64) {
            rnd = rand(2);
            if (rnd == 0) {
                PlayVoice(VBOSS, 3);
            } else {
                PlayVoice(VBOSS, 4);
            }
        } else if (presentstage == 74) {
            rnd = rand(2);
            if (rnd == 0) {
                PlayVoice(VBOSS, 3);
            } else {
                PlayVoice(VBOSS, 4);
            }
        } else if (presentstage == 84) {
            rnd = rand(2);
            if (rnd == 0) {
                PlayVoice(VBOSS, 3);
            } else {
                PlayVoice(VBOSS, 4);
            }
        }
    }

    /// <summary>
    /// Each stage from 4 to 84 in steps of 10 has one fixed VBOSS clip, and stages 14 and 34 share
    /// clip 28. No random draw is made, so rnd is left unchanged.
    /// </summary>
    public static void BossKakuseiVoice() {
        if (presentstage == 4) {
            PlayVoicet(VBOSS, 25);
        } else if (presentstage == 14) {
            PlayVoicet(VBOSS, 28);
        } else if (presentstage == 24) {
            PlayVoicet(VBOSS, 32);
        } else if (presentstage == 34) {
            PlayVoicet(VBOSS, 28);
        } else if (presentstage == 44) {
            PlayVoicet(VBOSS, 35);
        } else if (presentstage == 54) {
            PlayVoicet(VBOSS, 42);
        } else if (presentstage == 64) {
            PlayVoicet(VBOSS, 37);
        } else if (presentstage == 74) {
            PlayVoicet(VBOSS, 15);
        } else if (presentstage == 84) {
            PlayVoicet(VBOSS, 40);
        }
    }
}
