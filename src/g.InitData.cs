/*
 * Sets up the game's global state at startup: map bounds, ranking types, shop tables, item counts,
 * world bosses and stages, sprite sizes with their two hit boxes each, and the player. Defaults
 * are written first, and then values saved in PlayerPrefs are loaded over them, so stored progress
 * wins wherever a key exists. Tables that are not saved, such as prices, stage layouts and hit
 * boxes, are rebuilt on every call. The player is set up last because its maximum hp depends on
 * the loaded items.lifeup.
 */
using UnityEngine;

public static partial class g
{
    /// <summary>
    /// Many shared tables are written here but not created here: shopjk, shopmb, downpoint, dpname,
    /// dnh, worldstage, worldboss, tsx, tsy, tcold1, tcolb1, StageOnFlag and jiki. They must
    /// already be large enough before the call. The highest indices written are 31 in the shop
    /// tables, 22 in dnh, 99 in worldstage and 9 in worldboss. An array that is too small throws
    /// IndexOutOfRangeException.
    /// </summary>
    public static void InitData() // データ初期化
    {
        // These fixed bounds are reset on every call. The horizontal range spans 112000 units,
        // from -1000 to 111000, and the vertical range runs from 0 to the screen height. file also
        // returns to 0.
        Mapl = -1000;
        Mapr = 111000;
        Mapu = 0;
        Mapd = SCREEN_HEIGHT;
        file = 0;

        //toro
        materialadd = Resources.Load<Material>("FX");
        // The three parallel arrays are replaced with new ones, so earlier contents are dropped.
        // toro is reloaded from PlayerPrefs further down, while torotype comes only from the fixed
        // list below.
        systemdata.toro = new int[MAX_TORO];
        systemdata.toroj = new bool[MAX_TORO];
        systemdata.torotype = new int[MAX_TORO];

        // C# already fills new int arrays with 0 and new bool arrays with false, so this loop only
        // restates those starting values.
        for (int i = 0; i < MAX_TORO; i++)
        {
            systemdata.toro[i] = 0;
            systemdata.torotype[i] = 0;
            systemdata.toroj[i] = false;
        }

        // Slots 0-27 each get a fixed type of 1, 2 or 3, so MAX_TORO must be at least 28 or these
        // writes throw. Any slot from 28 up to MAX_TORO-1 keeps type 0.
        systemdata.torotype[0] = 1;
        systemdata.torotype[1] = 1;
        systemdata.torotype[2] = 1;
        systemdata.torotype[3] = 2;
        systemdata.torotype[4] = 2;
        systemdata.torotype[5] = 2;
        systemdata.torotype[6] = 3;
        systemdata.torotype[7] = 3;
        systemdata.torotype[8] = 3;
        systemdata.torotype[9] = 3;
        systemdata.torotype[10] = 1;
        systemdata.torotype[11] = 1;
        systemdata.torotype[12] = 2;
        systemdata.torotype[13] = 3;
        systemdata.torotype[14] = 1;
        systemdata.torotype[15] = 2;
        systemdata.torotype[16] = 3;
        systemdata.torotype[17] = 3;
        systemdata.torotype[18] = 2;
        systemdata.torotype[19] = 3;
        systemdata.torotype[20] = 1;
        systemdata.torotype[21] = 1;
        systemdata.torotype[22] = 2;
        systemdata.torotype[23] = 2;
        systemdata.torotype[24] = 2;
        systemdata.torotype[25] = 3;
        systemdata.torotype[26] = 3;
        systemdata.torotype[27] = 3;

        // These defaults equal the fallbacks passed to PlayerPrefs.GetInt further down (0, 8, 6, 6
        // and 2). When no key is stored, the load leaves the same values in place.
        systemdata.dead = 0;

        systemdata.voicevol = 8;
        systemdata.sevol = 6;
        systemdata.bgmvol = 6;
        systemdata.button = 2;

        //items
        items.media = new int[8];//メディア数
        // media and mediamega both hold 8 entries, which matches the 8-step loops that fill and
        // load them below.
        items.mediamega = new int[8];
        // stageitem and shopitem are sized by MAX_STAGE and MAX_SHOP_ITEM and cleared. The
        // PlayerPrefs load loops later use the same bounds, so the sizes and the loops must stay
        // in step.
        items.stageitem = new int[MAX_STAGE]; //ステージアイテム
        for (int i = 0; i < MAX_STAGE; i++)
            items.stageitem[i] = 0;
        items.shopitem = new int[MAX_SHOP_ITEM]; //お買い物アイテム
        for (int i = 0; i < MAX_SHOP_ITEM; i++)
            items.shopitem[i] = 0;
        // buki has 9 slots, and slot 0 starts true here. The load loop further down then sets
        // every slot from its stored "buki" key, and there only a stored 1 gives true.
        items.buki = new bool[9];//装備
        for (int i = 0; i < 9; i++)
            items.buki[i] = false;
        items.buki[0] = true;
        for (int i = 0; i < 8; i++)
            items.media[i] = 0;
        // This is a fixed, strictly increasing value for each media index 0-7. It is never loaded
        // from PlayerPrefs, so it is the same on every run.
        items.mediamega[0] = 1;
        items.mediamega[1] = 122;
        items.mediamega[2] = 650;
        items.mediamega[3] = 4482;
        items.mediamega[4] = 23842;
        items.mediamega[5] = 122070;
        items.mediamega[6] = 953674;
        items.mediamega[7] = 3814697;
        // These counters are reset to 0 ahead of the PlayerPrefs load, which reads each one with a
        // missing-key result of 0 as well.
        items.ukann = 0;
        items.lifeup = 0;
        items.mega = 0;
        items.nowday = 0;
        items.dayly = 0;
        items.weekly = 0;

        // Shop prices in medals (shopmb) and whether an item is sold at all (shopjk): 0 the daily
        // offer, 1 the weekly offer, 2 a heal item, 3-7 and 27-29 weapons 1-8, 8-25 the weapons'
        // energy upgrades, 26 the daily special stage, 30 world 8; 31 is never sold.
        for (int i = 0; i < MAX_SHOP_ITEM; i++)
        {
            // Every shop slot starts out as sold. Only slot 31 is switched off below, and no other
            // slot is switched off in this method.
            shopjk[i] = true;
        }
        shopjk[31] = false;
        // These are fixed prices for slots 0-7. The weapon slots 3-7 rise from 3000 to 16000.
        shopmb[0] = 500;
        shopmb[1] = 5000;
        shopmb[2] = 1000;
        shopmb[3] = 3000;
        shopmb[4] = 5000;
        shopmb[5] = 8000;
        shopmb[6] = 12000;
        shopmb[7] = 16000;
        // Nine passes, each writing a pair, fill 18 consecutive slots starting at BUKISHOPSP. Even
        // offsets cost 2000 and odd offsets cost 6000. For example, BUKISHOPSP+4 gets 2000 and
        // BUKISHOPSP+5 gets 6000, and the last pair written is BUKISHOPSP+16 and +17.
        for (int i = BUKISHOPSP; i < BUKISHOPSP + 18; i += 2)
        {
            shopmb[i] = 2000;
            shopmb[i + 1] = 6000;
        }
        // The remaining slots are priced one by one. Slot 31 gets price 0 and was already marked
        // as not sold above.
        shopmb[26] = 10000;
        shopmb[27] = 20000;
        shopmb[28] = 25000;
        shopmb[29] = 30000;
        shopmb[30] = 50000;
        shopmb[31] = 0;

        // From here on, saved data overlays the defaults. Each key is the value's name, plus the
        // index for arrays; for example, toro slot 3 is read from "toro3".
        string s;
        // ランキング
        for (int i = 0; i < MAX_TORO; i++)
        {
            s = "toro" + i;
            // GetInt returns the fallback 0 when the key is absent, so slots with no saved ranking
            // stay at 0.
            systemdata.toro[i] = PlayerPrefs.GetInt(s, 0);
        }

        // Each ranking row keeps its score and its name under the same index, in keys such as
        // "downpoint4" and "dpname4". A missing name falls back to a single space.
        for (int i = 0; i < MAX_DOWNPOINT; i++)
        {
            s = "downpoint" + i;
            downpoint[i] = PlayerPrefs.GetInt(s, 0);
            s = "dpname" + i;
            dpname[i] = PlayerPrefs.GetString(s, " ");
        }
        s = "yourdownpoint";
        yourdownpoint = PlayerPrefs.GetInt(s, 0);
        s = "dppointer"; dppointer = PlayerPrefs.GetInt(s, 0);
        s = "dead";
        systemdata.dead = PlayerPrefs.GetInt(s, 0);
        // The volumes and the button setting use the same fallbacks as the defaults set earlier,
        // so a missing key leaves each of those values unchanged.
        s = "voicevol";
        systemdata.voicevol = PlayerPrefs.GetInt(s, 8);
        s = "sevol";
        systemdata.sevol = PlayerPrefs.GetInt(s, 6);
        s = "bgmvol";
        systemdata.bgmvol = PlayerPrefs.GetInt(s, 6);
        s = "button";
        systemdata.button = PlayerPrefs.GetInt(s, 2);
        // The two nested loops of 10 cover stage index i*10+j from 0 to 99; for example, i=3 and
        // j=7 gives 37. GetInt with no fallback returns 0, so a stage with nothing saved reads as
        // score 0 and ClearFlag 0.
        for (int i = 0; i < 10; i++)
            for (int j = 0; j < 10; j++)
            {
                // Concatenating with string.Empty turns the index into its decimal text. Stage
                // 37's score is therefore stored under the bare key "37", while its clear flag
                // below uses "c37".
                s = string.Empty + (i * 10 + j);
                worldstage[i * 10 + j].score = PlayerPrefs.GetInt(s);
                s = "c" + (i * 10 + j);
                worldstage[i * 10 + j].ClearFlag = PlayerPrefs.GetInt(s);
            }
        // The media counts come from keys "media0" to "media7", and a missing key reads as 0.
        for (int i = 0; i < 8; i++)
        {
            s = "media" + i;
            items.media[i] = PlayerPrefs.GetInt(s);
        }

        for (int i = 0; i < MAX_STAGE; i++)
        {
            s = "stageitem" + i;
            items.stageitem[i] = PlayerPrefs.GetInt(s);
        }

        for (int i = 0; i < MAX_SHOP_ITEM; i++)
        {
            s = "shopitem" + i;
            items.shopitem[i] = PlayerPrefs.GetInt(s);
        }

        // A slot becomes true only when the stored int is exactly 1. A 0, a missing key or any
        // other number gives false.
        for (int i = 0; i < 9; i++)
        {
            s = "buki" + i;
            int flag = PlayerPrefs.GetInt(s);
            if (flag == 1)
                items.buki[i] = true;
            else
                items.buki[i] = false;
        }
        // These single values are read with no fallback argument, so each absent key gives 0, the
        // same value as the reset above.
        s = "ukann"; items.ukann = PlayerPrefs.GetInt(s);
        s = "lifeup"; items.lifeup = PlayerPrefs.GetInt(s);
        s = "mega"; items.mega = PlayerPrefs.GetInt(s);
        s = "nowday"; items.nowday = PlayerPrefs.GetInt(s);
        s = "dayly"; items.dayly = PlayerPrefs.GetInt(s);
        s = "weekly"; items.weekly = PlayerPrefs.GetInt(s);

        // This is a fixed table of 23 values, each a multiple of 100 and each larger than the one
        // before. For example, dnh[4] is 5 * 100 = 500. The step between neighbours varies, from
        // 100 at the start to 3600 between dnh[20] (5400) and dnh[21] (9000). The array must hold
        // at least 23 entries.
        dnh[0] = 0;
        dnh[1] = 1 * 100;
        dnh[2] = 2 * 100;
        dnh[3] = 3 * 100;
        dnh[4] = 5 * 100;
        dnh[5] = 7 * 100;
        dnh[6] = 9 * 100;
        dnh[7] = 11 * 100;
        dnh[8] = 13 * 100;
        dnh[9] = 15 * 100;
        dnh[10] = 18 * 100;
        dnh[11] = 21 * 100;
        dnh[12] = 24 * 100;
        dnh[13] = 28 * 100;
        dnh[14] = 32 * 100;
        dnh[15] = 36 * 100;
        dnh[16] = 40 * 100;
        dnh[17] = 45 * 100;
        dnh[18] = 48 * 100;
        dnh[19] = 51 * 100;
        dnh[20] = 54 * 100;
        dnh[21] = 90 * 100;
        dnh[22] = 95 * 100;
        //Worldstage
        SetWorldBoss(0, (int)(fx / 2 - 220 * wffx), 130, 1, 0, 0);
        worldboss[0].standanim = 15;
        SetWorldBoss(1, (int)(fx / 2 - 70 * wffx), 140, 2, 0, 0);
        worldboss[1].standanim = 9;
        // C# has no octal literals, so 0600 and 0000 are plain decimal 600 and 0. The leading
        // zeros have no effect on the value.
        SetWorldBoss(2, (int)(fx / 2 + 80 * wffx), 160, 3, 0600, 0000);
        worldboss[2].standanim = 13;
        SetWorldBoss(3, (int)(fx / 2 + 230 * wffx), 180, 4, 1200, 0700);
        worldboss[3].standanim = 9;
        SetWorldBoss(4, (int)(fx / 2 - 210 * wffx), 280, 5, 2100, 1800);
        worldboss[4].standanim = 14;
        SetWorldBoss(5, (int)(fx / 2 - 60 * wffx), 280, 6, 2500, 2100);
        worldboss[5].standanim = 9;
        SetWorldBoss(6, (int)(fx / 2 + 90 * wffx), 340, 7, 4000, 3000);
        worldboss[6].standanim = 8;
        SetWorldBoss(7, (int)(fx / 2 + 245 * wffx), 370, 7, 4500, 3500);
        worldboss[7].standanim = 14;
        // Boss 8 sits exactly at fx / 2 with no scaled offset, and boss 9 is placed at y 0 with
        // standanim 0.
        SetWorldBoss(8, fx / 2, 480, 7, 5000, 4000);
        worldboss[8].standanim = 8;
        SetWorldBoss(9, (int)(fx / 2 + 230 * wffx), 0, 7, 4000, 3500);
        worldboss[9].standanim = 0;

        //0
        //一億へ！
        SetWorldStage(0, 80, 160, 1, 0, 0);
        SetWorldStage(1, 290, 170, 2, 0, 0);
        SetWorldStage(2, 500, 180, 2, 0, 0);
        SetWorldStage(3, 280, 310, 3, 0, 0);
        SetWorldStage(4, 490, 320, 3, 400, 300);
        SetWorldStage(5, 80, 160, 5, 3200, 2900);
        //10
        SetWorldStage(6, 290, 170, 2, 0, 0);
        SetWorldStage(7, 500, 180, 2, 0, 0);
        SetWorldStage(8, 280, 310, 3, 0, 0);
        SetWorldStage(9, 490, 320, 3, 400, 300);
        //２になるのだ！
        SetWorldStage(10, 80, 160, 2, 400, 300);
        SetWorldStage(11, 290, 170, 3, 500, 300);
        SetWorldStage(12, 500, 180, 3, 600, 400);
        SetWorldStage(13, 280, 310, 4, 700, 500);
        SetWorldStage(14, 490, 320, 4, 900, 600);
        SetWorldStage(15, 80, 160, 6, 3500, 3200);
        //20
        SetWorldStage(16, 290, 170, 3, 0, 0);
        SetWorldStage(17, 500, 180, 3, 0, 0);
        SetWorldStage(18, 280, 310, 4, 640, 500);
        SetWorldStage(19, 490, 320, 4, 720, 560);
        //まだまだ行くよ３
        SetWorldStage(20, 80, 160, 3, 500, 300);
        SetWorldStage(21, 290, 170, 3, 700, 400);
        SetWorldStage(22, 500, 180, 4, 1000, 700);
        SetWorldStage(23, 280, 310, 4, 1100, 800);
        SetWorldStage(24, 490, 320, 4, 1200, 900);
        SetWorldStage(25, 80, 160, 7, 3700, 3400);
        //30
        SetWorldStage(26, 290, 170, 3, 0, 0);
        SetWorldStage(27, 500, 180, 4, 0, 0);
        SetWorldStage(28, 280, 310, 4, 1200, 900);
        SetWorldStage(29, 490, 320, 4, 1300, 970);
        //4なのだ
        SetWorldStage(30, 80, 160, 3, 700, 400);
        SetWorldStage(31, 290, 170, 3, 900, 600);
        SetWorldStage(32, 500, 180, 4, 1200, 900);
        SetWorldStage(33, 280, 310, 5, 1700, 1400);
        SetWorldStage(34, 490, 320, 5, 1800, 1500);
        SetWorldStage(35, 80, 160, 7, 3800, 3500);
        //40
        SetWorldStage(36, 290, 170, 3, 0, 0);
        // Stage 37 is the only call here whose fourth argument is nonzero while its fifth is 0.
        SetWorldStage(37, 500, 180, 4, 1200, 0);
        SetWorldStage(38, 280, 310, 5, 1530, 1300);
        SetWorldStage(39, 490, 320, 5, 1710, 1500);
        //はちぷん５
        SetWorldStage(40, 80, 160, 3, 1000, 700);
        SetWorldStage(41, 290, 170, 4, 1400, 1100);
        SetWorldStage(42, 500, 180, 5, 1800, 1500);
        SetWorldStage(43, 280, 310, 5, 2310, 2000);
        SetWorldStage(44, 490, 320, 6, 2410, 2100);
        SetWorldStage(45, 80, 160, 7, 3900, 3600);
        //50
        SetWorldStage(46, 290, 170, 4, 1400, 1100);
        SetWorldStage(47, 500, 180, 5, 1650, 1350);
        SetWorldStage(48, 280, 310, 5, 2200, 1850);
        SetWorldStage(49, 490, 320, 6, 2410, 2210);
        //鬼ろくだ
        SetWorldStage(50, 80, 160, 3, 1500, 1100);
        SetWorldStage(51, 290, 170, 4, 2000, 1700);
        SetWorldStage(52, 500, 180, 5, 2400, 2100);
        SetWorldStage(53, 280, 310, 5, 2810, 2500);
        SetWorldStage(54, 490, 320, 6, 2910, 2600);
        SetWorldStage(55, 80, 160, 8, 4500, 4000);
        //60
        SetWorldStage(56, 290, 170, 4, 2200, 1900);
        SetWorldStage(57, 500, 180, 5, 2400, 2160);
        SetWorldStage(58, 280, 310, 5, 2810, 2500);
        SetWorldStage(59, 490, 320, 6, 2910, 2600);
        //しちせんりだ
        SetWorldStage(60, 80, 160, 3, 1800, 1400);
        SetWorldStage(61, 290, 170, 4, 2500, 2200);
        SetWorldStage(62, 500, 180, 5, 3000, 2600);
        SetWorldStage(63, 280, 310, 7, 4010, 3710);
        SetWorldStage(64, 490, 320, 7, 4300, 4000);
        SetWorldStage(65, 80, 160, 8, 4900, 4600);
        //70
        SetWorldStage(66, 290, 170, 4, 2200, 1900);
        SetWorldStage(67, 500, 180, 5, 2400, 2160);
        SetWorldStage(68, 280, 310, 6, 2810, 2500);
        SetWorldStage(69, 490, 320, 7, 2910, 2600);
        //しじゅうなのだ
        SetWorldStage(70, 80, 160, 4, 3000, 2500);
        SetWorldStage(71, 290, 170, 5, 3100, 2700);
        SetWorldStage(72, 500, 180, 6, 3700, 3400);
        SetWorldStage(73, 280, 310, 7, 4500, 4200);
        SetWorldStage(74, 490, 320, 7, 4800, 4500);
        SetWorldStage(75, 80, 160, 8, 5000, 4600);
        //80
        SetWorldStage(76, 290, 170, 5, 2200, 1900);
        SetWorldStage(77, 500, 180, 6, 2400, 2160);
        SetWorldStage(78, 280, 310, 6, 2810, 2500);
        SetWorldStage(79, 490, 320, 7, 2910, 2600);
        //ごじゅうだ
        SetWorldStage(80, 80, 160, 5, 3000, 2500);
        SetWorldStage(81, 290, 170, 6, 4000, 3600);
        SetWorldStage(82, 500, 180, 7, 4500, 4200);
        SetWorldStage(83, 280, 310, 8, 5400, 5100);
        SetWorldStage(84, 490, 320, 8, 5900, 5400);
        SetWorldStage(85, 80, 160, 8, 5900, 5400);
        //90
        SetWorldStage(86, 290, 170, 6, 2200, 1900);
        SetWorldStage(87, 500, 180, 7, 2400, 2160);
        SetWorldStage(88, 280, 310, 8, 2810, 2500);
        SetWorldStage(89, 490, 320, 8, 2910, 2600);

        // Stages 90-94 and 95-99 pass identical arguments in matching positions. Stages 91-94 and
        // 96-99 also repeat the values of 86-89; for example, 86, 91 and 96 all pass 6, 2200,
        // 1900.
        SetWorldStage(90, 80, 160, 5, 1500, 1100);
        SetWorldStage(91, 290, 170, 6, 2200, 1900);
        SetWorldStage(92, 500, 180, 7, 2400, 2160);
        SetWorldStage(93, 280, 310, 8, 2810, 2500);
        SetWorldStage(94, 490, 320, 8, 2910, 2600);

        SetWorldStage(95, 80, 160, 5, 1500, 1100);
        SetWorldStage(96, 290, 170, 6, 2200, 1900);
        SetWorldStage(97, 500, 180, 7, 2400, 2160);
        SetWorldStage(98, 280, 310, 8, 2810, 2500);
        SetWorldStage(99, 490, 320, 8, 2910, 2600);

        //maps
        tsx[GTOUMEI] = 0;
        tsy[GTOUMEI] = 0;
        Setsxy(MAP11, 32, 32);
        Setsxy(MAP21, 64, 32);
        Setsxy(MAP12, 32, 64);
        Setsxy(MAP22, 64, 64);
        Setsxy(MAP41, 128, 32);
        Setsxy(MAP14, 32, 128);
        Setsxy(MAP42, 128, 64);
        Setsxy(MAP24, 64, 128);
        Setsxy(MAP44, 128, 128);

        Setsxy(MAP81, 256, 32);
        Setsxy(MAP18, 32, 256);
        Setsxy(MAP82, 256, 64);
        Setsxy(MAP28, 64, 256);
        Setsxy(MAP84, 256, 128);
        Setsxy(MAP48, 128, 256);
        Setsxy(MAP88, 256, 256);

        Setsxy(MAPH31, 96, 32);
        Setsxy(MAP10, 32, 16);
        Setsxy(MAP20, 64, 16);
        Setsxy(MAP40, 128, 16);
        Setsxy(MAP80, 256, 16);

        Setsxy(BELT1, 128, 64);
        Setsxy(BELT2, 128, 64);

        // Each belt box is centred and spans the full size read back from tsx and tsy: px runs
        // from -width/2 to width/2 and py from -height/2 to height/2. If tsx holds the 128 and tsy
        // the 64 passed to Setsxy above, BELT1 gets px -64..64 and py -32..32. The float cast
        // keeps odd sizes exact; a width of 31 would give ±15.5 instead of ±15.
        tcold1[BELT1].px1 = -(float)tsx[BELT1] / 2;
        tcold1[BELT1].px2 = (float)tsx[BELT1] / 2;
        tcold1[BELT1].py1 = -(float)tsy[BELT1] / 2;
        tcold1[BELT1].py2 = (float)tsy[BELT1] / 2;

        tcold1[BELT2].px1 = -(float)tsx[BELT2] / 2;
        tcold1[BELT2].px2 = (float)tsx[BELT2] / 2;
        tcold1[BELT2].py1 = -(float)tsy[BELT2] / 2;
        tcold1[BELT2].py2 = (float)tsy[BELT2] / 2;

        // The loop walks every index from MAP11 up to and including MAP80 by numeric value. It
        // therefore boxes whatever entries lie in that range by constant value, not only those
        // listed above, and it must come after their sizes are written.
        for (int i = MAP11; i <= MAP80; i++)
        {
            tcold1[i].px1 = -(float)tsx[i] / 2;
            tcold1[i].px2 = (float)tsx[i] / 2;
            tcold1[i].py1 = -(float)tsy[i] / 2;
            tcold1[i].py2 = (float)tsy[i] / 2;
        }

        //select
        Setsxy(GBANE, 32, 30);
        Setcold1(GBANE);
        Setsxy(GCOINA, 32, 32);
        Setcold1(GCOINA);
        Setsxy(GCOINB, 32, 32);
        Setcold1(GCOINB);
        Setsxy(GAPPLEA, 32, 32);
        Setcold1(GAPPLEA);
        Setsxy(GAPPLEB, 32, 32);
        Setcold1(GAPPLEB);
        Setsxy(GCITEM, 32, 32);
        Setcold1(GCITEM);
        Setsxy(GBITEM, 64, 64);
        Setcold1(GBITEM);
        Setsxy(GCHAR, 32, 72);
        Setcold1(GCHAR);
        Setsxy(GGOAL, 128, 320);
        Setcold1(GGOAL);
        Setsxy(GGOALMETER, 32, 32);
        Setcold1(GGOALMETER);
        Setsxy(GGOALAP, 64, 32);
        Setcold1(GGOALAP);
        // This is the second size given to GTOUMEI in this method. It comes after the 0 by 0
        // written in the maps block, so it is the one that runs last.
        Setsxy(GTOUMEI, 32, 32);
        Setcold1(GTOUMEI);
        // From here, every entry sets its tcold1 and tcolb1 boxes by hand instead of deriving them
        // from the size. The boxes are offsets around the entry's position; they need not fit
        // inside the sprite size and need not match each other.
        int gr = GJSHOT;
        Setsxy(gr, 32, 32);
        tcold1[gr].px1 = -8;
        tcold1[gr].px2 = 8;
        tcold1[gr].py1 = -8;
        tcold1[gr].py2 = 8;
        tcolb1[gr].px1 = -8;
        tcolb1[gr].px2 = 8;
        tcolb1[gr].py1 = -8;
        tcolb1[gr].py2 = 8;

        // GEFBOMB's tcold1 box spans 144 by 144, more than twice its 64 by 64 size, while its
        // tcolb1 box is 96 wide and 132 tall.
        gr = GEFBOMB;
        Setsxy(gr, 64, 64);
        tcold1[gr].px1 = -72;
        tcold1[gr].px2 = 72;
        tcold1[gr].py1 = -72;
        tcold1[gr].py2 = 72;
        tcolb1[gr].px1 = -48;
        tcolb1[gr].px2 = 48;
        tcolb1[gr].py1 = -66;
        tcolb1[gr].py2 = 66;

        gr = GTAMAA; //亀の子
        Setsxy(gr, 32, 32);
        tcold1[gr].px1 = -6; tcold1[gr].px2 = 6;
        tcold1[gr].py1 = -6; tcold1[gr].py2 = 6;
        tcolb1[gr].px1 = -6; tcolb1[gr].px2 = 6;
        tcolb1[gr].py1 = -6; tcolb1[gr].py2 = 6;
        gr = GTAMAB; //ワンワン
        Setsxy(gr, 32, 32);
        tcold1[gr].px1 = -7; tcold1[gr].px2 = 7;
        tcold1[gr].py1 = -7; tcold1[gr].py2 = 7;
        tcolb1[gr].px1 = -7; tcolb1[gr].px2 = 7;
        tcolb1[gr].py1 = -7; tcolb1[gr].py2 = 7;
        gr = GTAMABOMB;
        Setsxy(gr, 64, 64);
        tcold1[gr].px1 = -15; tcold1[gr].px2 = 15;
        tcold1[gr].py1 = -15; tcold1[gr].py2 = 15;
        tcolb1[gr].px1 = -15; tcolb1[gr].px2 = 15;
        tcolb1[gr].py1 = -15; tcolb1[gr].py2 = 15;
        gr = GTAMABS;
        Setsxy(gr, 64, 64);
        tcold1[gr].px1 = -14; tcold1[gr].px2 = 14;
        tcold1[gr].py1 = -14; tcold1[gr].py2 = 14;
        tcolb1[gr].px1 = -11; tcolb1[gr].px2 = 11;
        tcolb1[gr].py1 = -11; tcolb1[gr].py2 = 11;
        gr = GTAMAC; //サラマンダ
        Setsxy(gr, 32, 32);
        tcold1[gr].px1 = -7; tcold1[gr].px2 = 7;
        tcold1[gr].py1 = -7; tcold1[gr].py2 = 7;
        tcolb1[gr].px1 = -7; tcolb1[gr].px2 = 7;
        tcolb1[gr].py1 = -7; tcolb1[gr].py2 = 7;
        gr = GTAMACB;
        Setsxy(gr, 48, 48);
        // GTAMACB's tcold1 box, 40 by 40, is much larger than its tcolb1 box of 22 by 22. GTAMAHD
        // below reverses this, with tcolb1 (84 by 84) larger than tcold1 (48 by 48).
        tcold1[gr].px1 = -20; tcold1[gr].px2 = 20;
        tcold1[gr].py1 = -20; tcold1[gr].py2 = 20;
        tcolb1[gr].px1 = -11; tcolb1[gr].px2 = 11;
        tcolb1[gr].py1 = -11; tcolb1[gr].py2 = 11;
        gr = GTAMAD; //土管
        Setsxy(gr, 96, 96);
        tcold1[gr].px1 = -16; tcold1[gr].px2 = 16;
        tcold1[gr].py1 = -16; tcold1[gr].py2 = 16;
        tcolb1[gr].px1 = -16; tcolb1[gr].px2 = 16;
        tcolb1[gr].py1 = -16; tcolb1[gr].py2 = 16;
        gr = GTAMAE; //オオクラゲ
        Setsxy(gr, 80, 64);
        tcold1[gr].px1 = -11; tcold1[gr].px2 = 11;
        tcold1[gr].py1 = -8; tcold1[gr].py2 = 8;
        tcolb1[gr].px1 = -11; tcolb1[gr].px2 = 11;
        tcolb1[gr].py1 = -8; tcolb1[gr].py2 = 8;
        gr = GTAMAEC;
        Setsxy(gr, 64, 64);
        tcold1[gr].px1 = -44; tcold1[gr].px2 = 44;
        tcold1[gr].py1 = -44; tcold1[gr].py2 = 44;
        tcolb1[gr].px1 = -28; tcolb1[gr].px2 = 28;
        tcolb1[gr].py1 = -28; tcolb1[gr].py2 = 28;
        gr = GTAMAF; //キラー
        Setsxy(gr, 32, 32);
        tcold1[gr].px1 = -8; tcold1[gr].px2 = 8;
        tcold1[gr].py1 = -8; tcold1[gr].py2 = 8;
        tcolb1[gr].px1 = -8; tcolb1[gr].px2 = 8;
        tcolb1[gr].py1 = -8; tcolb1[gr].py2 = 8;
        gr = GTAMAG; //キラーG
        Setsxy(gr, 128, 128);
        tcold1[gr].px1 = -18; tcold1[gr].px2 = 18;
        tcold1[gr].py1 = -18; tcold1[gr].py2 = 18;
        tcolb1[gr].px1 = -18; tcolb1[gr].px2 = 18;
        tcolb1[gr].py1 = -18; tcolb1[gr].py2 = 18;
        gr = GTAMAHD; //トゲゾー
        Setsxy(gr, 64, 64);
        tcold1[gr].px1 = -24; tcold1[gr].px2 = 24;
        tcold1[gr].py1 = -24; tcold1[gr].py2 = 24;
        tcolb1[gr].px1 = -42; tcolb1[gr].px2 = 42;
        tcolb1[gr].py1 = -42; tcolb1[gr].py2 = 42;
        gr = GTAMAJC;//カメゾー
        Setsxy(gr, 64, 32);
        tcold1[gr].px1 = -24; tcold1[gr].px2 = 24;
        tcold1[gr].py1 = -12; tcold1[gr].py2 = 12;
        tcolb1[gr].px1 = -21; tcolb1[gr].px2 = 21;
        tcolb1[gr].py1 = -10.5f; tcolb1[gr].py2 = 10.5f;
        gr = GTAMAURV; //ポンフ
        Setsxy(gr, 32, 32);
        tcold1[gr].px1 = -8; tcold1[gr].px2 = 8;
        tcold1[gr].py1 = -8; tcold1[gr].py2 = 8;
        tcolb1[gr].px1 = -7; tcolb1[gr].px2 = 7;
        tcolb1[gr].py1 = -7; tcolb1[gr].py2 = 7;


        // The two horizontal burner boxes mirror each other: A spans x -24..64 and B spans
        // -64..24, both 88 wide and 10 tall. C and D below are the same shapes turned vertical.
        gr = GBURNERA; //バーナー
        Setsxy(gr, 128, 32);
        tcold1[gr].px1 = -24; tcold1[gr].px2 = 64;
        tcold1[gr].py1 = -5; tcold1[gr].py2 = 5;
        tcolb1[gr].px1 = -24; tcolb1[gr].px2 = 64;
        tcolb1[gr].py1 = -5; tcolb1[gr].py2 = 5;
        gr = GBURNERB; //バーナー
        Setsxy(gr, 128, 32);
        tcold1[gr].px1 = -64; tcold1[gr].px2 = 24;
        tcold1[gr].py1 = -5; tcold1[gr].py2 = 5;
        tcolb1[gr].px1 = -64; tcolb1[gr].px2 = 24;
        tcolb1[gr].py1 = -5; tcolb1[gr].py2 = 5;
        gr = GBURNERC;
        Setsxy(gr, 32, 128);
        tcold1[gr].px1 = -5; tcold1[gr].px2 = 5;
        tcold1[gr].py1 = -24; tcold1[gr].py2 = 64;
        tcolb1[gr].px1 = -5; tcolb1[gr].px2 = 5;
        tcolb1[gr].py1 = -24; tcolb1[gr].py2 = 64;
        gr = GBURNERD;
        Setsxy(gr, 32, 128);
        tcold1[gr].px1 = -5; tcold1[gr].px2 = 5;
        tcold1[gr].py1 = -64; tcold1[gr].py2 = 24;
        tcolb1[gr].px1 = -5; tcolb1[gr].px2 = 5;
        tcolb1[gr].py1 = -64; tcolb1[gr].py2 = 24;

        // Each lightning entry has a long, thin box covering its whole length: 1A is 256 by 8 and
        // 1B is its vertical twin, while 2A and 2B are the 128-long versions.
        gr = GINAZUMA1A; //雷
        Setsxy(gr, 256, 32);
        tcold1[gr].px1 = -128; tcold1[gr].px2 = 128;
        tcold1[gr].py1 = -4; tcold1[gr].py2 = 4;
        tcolb1[gr].px1 = -128; tcolb1[gr].px2 = 128;
        tcolb1[gr].py1 = -4; tcolb1[gr].py2 = 4;
        gr = GINAZUMA1B;
        Setsxy(gr, 32, 256);
        tcold1[gr].px1 = -4; tcold1[gr].px2 = 4;
        tcold1[gr].py1 = -128; tcold1[gr].py2 = 128;
        tcolb1[gr].px1 = -4; tcolb1[gr].px2 = 4;
        tcolb1[gr].py1 = -128; tcolb1[gr].py2 = 128;
        gr = GINAZUMA2A; //雷
        Setsxy(gr, 128, 32);
        tcold1[gr].px1 = -64; tcold1[gr].px2 = 64;
        tcold1[gr].py1 = -4; tcold1[gr].py2 = 4;
        tcolb1[gr].px1 = -64; tcolb1[gr].px2 = 64;
        tcolb1[gr].py1 = -4; tcolb1[gr].py2 = 4;
        gr = GINAZUMA2B;
        Setsxy(gr, 32, 128);
        tcold1[gr].px1 = -4; tcold1[gr].px2 = 4;
        tcold1[gr].py1 = -64; tcold1[gr].py2 = 64;
        // Unlike the other lightning entries, 2B's tcolb1 box is 12 wide while its tcold1 box is 8
        // wide.
        tcolb1[gr].px1 = -6; tcolb1[gr].px2 = 6;
        tcolb1[gr].py1 = -64; tcolb1[gr].py2 = 64;

        // Entries 1 and 2 of this group get 6 by 20 boxes and entries 3 and 4 get 20 by 6, all on
        // 64 by 64 sizes, with tcold1 and tcolb1 equal.
        gr = GZAKOMALLE1; //ザッコ(横)
        Setsxy(gr, 64, 64);
        tcold1[gr].px1 = -3; tcold1[gr].px2 = 3;
        tcold1[gr].py1 = -10; tcold1[gr].py2 = 10;
        tcolb1[gr].px1 = -3; tcolb1[gr].px2 = 3;
        tcolb1[gr].py1 = -10; tcolb1[gr].py2 = 10;
        gr = GZAKOMALLE2; //ザッコ(横)
        Setsxy(gr, 64, 64);
        tcold1[gr].px1 = -3; tcold1[gr].px2 = 3;
        tcold1[gr].py1 = -10; tcold1[gr].py2 = 10;
        tcolb1[gr].px1 = -3; tcolb1[gr].px2 = 3;
        tcolb1[gr].py1 = -10; tcolb1[gr].py2 = 10;
        gr = GZAKOMALLE3; //ザッコ(縦)
        Setsxy(gr, 64, 64);
        tcold1[gr].px1 = -10; tcold1[gr].px2 = 10;
        tcold1[gr].py1 = -3; tcold1[gr].py2 = 3;
        tcolb1[gr].px1 = -10; tcolb1[gr].px2 = 10;
        tcolb1[gr].py1 = -3; tcolb1[gr].py2 = 3;
        gr = GZAKOMALLE4; //ザッコ(縦)
        Setsxy(gr, 64, 64);
        tcold1[gr].px1 = -10; tcold1[gr].px2 = 10;
        tcold1[gr].py1 = -3; tcold1[gr].py2 = 3;
        tcolb1[gr].px1 = -10; tcolb1[gr].px2 = 10;
        tcolb1[gr].py1 = -3; tcolb1[gr].py2 = 3;

        //media and item
        gr = GMEDIA;
        Setsxy(gr, 32, 32);
        tcold1[gr].px1 = -14;
        tcold1[gr].px2 = 14;
        tcold1[gr].py1 = -10;
        tcold1[gr].py2 = 10;
        tcolb1[gr].px1 = -14;
        tcolb1[gr].px2 = 14;
        tcolb1[gr].py1 = -10;
        tcolb1[gr].py2 = 10;
        gr = GUKANN;
        Setsxy(gr, 32, 32);
        tcold1[gr].px1 = -13;
        tcold1[gr].px2 = 13;
        tcold1[gr].py1 = -13;
        tcold1[gr].py2 = 13;
        tcolb1[gr].px1 = -13;
        tcolb1[gr].px2 = 13;
        tcolb1[gr].py1 = -13;
        tcolb1[gr].py2 = 13;
        gr = GLIFEUP;
        Setsxy(gr, 32, 32);
        tcold1[gr].px1 = -14;
        tcold1[gr].px2 = 14;
        tcold1[gr].py1 = -10;
        tcold1[gr].py2 = 10;
        tcolb1[gr].px1 = -14;
        tcolb1[gr].px2 = 14;
        tcolb1[gr].py1 = -10;
        tcolb1[gr].py2 = 10;

        //boss
        Setsxy(GM1, 96, 48);
        tcold1[GM1].px1 = -18; tcold1[GM1].px2 = 18;
        tcold1[GM1].py1 = -13; tcold1[GM1].py2 = 13;
        tcolb1[GM1].px1 = -13; tcolb1[GM1].px2 = 13;
        tcolb1[GM1].py1 = -7; tcolb1[GM1].py2 = 7;
        Setsxy(GM2, 96, 96);
        tcold1[GM2].px1 = -20; tcold1[GM2].px2 = 20;
        tcold1[GM2].py1 = -22; tcold1[GM2].py2 = 22;
        tcolb1[GM2].px1 = -17; tcolb1[GM2].px2 = 17;
        tcolb1[GM2].py1 = -16; tcolb1[GM2].py2 = 16;
        Setsxy(GM3, 96, 96);
        tcold1[GM3].px1 = -16; tcold1[GM3].px2 = 16;
        tcold1[GM3].py1 = -7; tcold1[GM3].py2 = 28;
        tcolb1[GM3].px1 = -13; tcolb1[GM3].px2 = 13;
        tcolb1[GM3].py1 = -4; tcolb1[GM3].py2 = 24;
        Setsxy(GM4, 96, 96);
        tcold1[GM4].px1 = -18; tcold1[GM4].px2 = 18;
        tcold1[GM4].py1 = -17; tcold1[GM4].py2 = 17;
        tcolb1[GM4].px1 = -13; tcolb1[GM4].px2 = 13;
        tcolb1[GM4].py1 = -10; tcolb1[GM4].py2 = 10;
        Setsxy(GM5, 96, 96);
        tcold1[GM5].px1 = -13; tcold1[GM5].px2 = 13;
        tcold1[GM5].py1 = -13; tcold1[GM5].py2 = 13;
        tcolb1[GM5].px1 = -8; tcolb1[GM5].px2 = 8;
        tcolb1[GM5].py1 = -8; tcolb1[GM5].py2 = 8;
        Setsxy(GM6, 96, 96);
        tcold1[GM6].px1 = -15; tcold1[GM6].px2 = 15;
        tcold1[GM6].py1 = -15; tcold1[GM6].py2 = 15;
        tcolb1[GM6].px1 = -10; tcolb1[GM6].px2 = 10;
        tcolb1[GM6].py1 = -10; tcolb1[GM6].py2 = 10;
        Setsxy(GM7, 64, 64);
        tcold1[GM7].px1 = -6; tcold1[GM7].px2 = 6;
        tcold1[GM7].py1 = -6; tcold1[GM7].py2 = 6;
        tcolb1[GM7].px1 = -6; tcolb1[GM7].px2 = 6;
        tcolb1[GM7].py1 = -6; tcolb1[GM7].py2 = 6;

        //kanban
        Setsxy(GZAKOALL, 128, 128); // ザッコのかんばん用
        tcold1[GZAKOALL].px1 = -10; tcold1[GZAKOALL].px2 = 10;
        tcold1[GZAKOALL].py1 = -32; tcold1[GZAKOALL].py2 = 45;
        tcolb1[GZAKOALL].px1 = -7; tcolb1[GZAKOALL].px2 = 7;
        tcolb1[GZAKOALL].py1 = -24; tcolb1[GZAKOALL].py2 = 32;

        Setsxy(GFLYALL, 128, 128); // ザッコのかんばん用
        tcold1[GFLYALL].px1 = -10; tcold1[GFLYALL].px2 = 10;
        tcold1[GFLYALL].py1 = -32; tcold1[GFLYALL].py2 = 45;
        tcolb1[GFLYALL].px1 = -7; tcolb1[GFLYALL].px2 = 7;
        tcolb1[GFLYALL].py1 = -24; tcolb1[GFLYALL].py2 = 32;


        // The machine entries all use a 160 by 160 size, but each has its own boxes. Only
        // GMACHINEE's boxes are symmetric on both axes; the others extend further on positive y.
        gr = GMACHINEA;
        Setsxy(gr, 160, 160); // 土管のかんばん用
        tcold1[gr].px1 = -32; tcold1[gr].px2 = 32;
        tcold1[gr].py1 = -40; tcold1[gr].py2 = 48;
        tcolb1[gr].px1 = -32; tcolb1[gr].px2 = 32;
        tcolb1[gr].py1 = -32; tcolb1[gr].py2 = 32;

        gr = GMACHINEB;
        Setsxy(gr, 160, 160); // 土管のかんばん用
        tcold1[gr].px1 = -48; tcold1[gr].px2 = 48;
        tcold1[gr].py1 = -32; tcold1[gr].py2 = 52;
        tcolb1[gr].px1 = -48; tcolb1[gr].px2 = 48;
        tcolb1[gr].py1 = -20; tcolb1[gr].py2 = 48;

        gr = GMACHINEC;
        Setsxy(gr, 160, 160); // 土管のかんばん用
        tcold1[gr].px1 = -40; tcold1[gr].px2 = 40;
        tcold1[gr].py1 = -54; tcold1[gr].py2 = 74;
        tcolb1[gr].px1 = -40; tcolb1[gr].px2 = 40;
        tcolb1[gr].py1 = -48; tcolb1[gr].py2 = 64;

        gr = GMACHINED;
        Setsxy(gr, 160, 160); // 土管のかんばん用
        tcold1[gr].px1 = -40; tcold1[gr].px2 = 40;
        tcold1[gr].py1 = -64; tcold1[gr].py2 = 74;
        tcolb1[gr].px1 = -38; tcolb1[gr].px2 = 38;
        tcolb1[gr].py1 = -62; tcolb1[gr].py2 = 64;

        gr = GMACHINEE;
        Setsxy(gr, 160, 160); // 土管のかんばん用
        tcold1[gr].px1 = -36; tcold1[gr].px2 = 36;
        tcold1[gr].py1 = -36; tcold1[gr].py2 = 36;
        tcolb1[gr].px1 = -32; tcolb1[gr].px2 = 32;
        tcolb1[gr].py1 = -34; tcolb1[gr].py2 = 34;


        // For each of GZAKOMALLA to GZAKOMALLI, tcolb1 sits inside tcold1 on every side. For
        // example, GZAKOMALLA's tcold1 box is 52 by 62 (y -16..46) and its tcolb1 box is 46 by 40
        // (y -8..32).
        gr = GZAKOMALLA;
        Setsxy(gr, 128, 128);
        tcold1[gr].px1 = -26;
        tcold1[gr].px2 = 26;
        tcold1[gr].py1 = -16;
        tcold1[gr].py2 = 46;
        tcolb1[gr].px1 = -23;
        tcolb1[gr].px2 = 23;
        tcolb1[gr].py1 = -8;
        tcolb1[gr].py2 = 32;

        gr = GZAKOMALLB;
        Setsxy(gr, 128, 64);
        tcold1[gr].px1 = -32;
        tcold1[gr].px2 = 32;
        tcold1[gr].py1 = -4;
        tcold1[gr].py2 = 20;
        tcolb1[gr].px1 = -24;
        tcolb1[gr].px2 = 24;
        tcolb1[gr].py1 = -2;
        tcolb1[gr].py2 = 16;

        gr = GZAKOMALLC;
        Setsxy(gr, 128, 128);
        tcold1[gr].px1 = -40;
        tcold1[gr].px2 = 40;
        tcold1[gr].py1 = -32;
        tcold1[gr].py2 = 53;
        tcolb1[gr].px1 = -38;
        tcolb1[gr].px2 = 38;
        tcolb1[gr].py1 = -24;
        tcolb1[gr].py2 = 48;

        gr = GZAKOMALLD;
        Setsxy(gr, 64, 64);
        tcold1[gr].px1 = -16;
        tcold1[gr].px2 = 16;
        tcold1[gr].py1 = -16;
        tcold1[gr].py2 = 20;
        tcolb1[gr].px1 = -13;
        tcolb1[gr].px2 = 13;
        tcolb1[gr].py1 = -13;
        tcolb1[gr].py2 = 16;

        gr = GZAKOMALLE;
        Setsxy(gr, 64, 64);
        tcold1[gr].px1 = -16;
        tcold1[gr].px2 = 16;
        tcold1[gr].py1 = -13;
        tcold1[gr].py2 = 18;
        tcolb1[gr].px1 = -13;
        tcolb1[gr].px2 = 13;
        tcolb1[gr].py1 = -10;
        tcolb1[gr].py2 = 16;

        gr = GZAKOMALLF;
        Setsxy(gr, 64, 64);
        tcold1[gr].px1 = -16;
        tcold1[gr].px2 = 16;
        tcold1[gr].py1 = -20;
        tcold1[gr].py2 = 25;
        tcolb1[gr].px1 = -12;
        tcolb1[gr].px2 = 12;
        tcolb1[gr].py1 = -18;
        tcolb1[gr].py2 = 20;

        gr = GZAKOMALLG;
        Setsxy(gr, 64, 64);
        tcold1[gr].px1 = -16;
        tcold1[gr].px2 = 16;
        tcold1[gr].py1 = -20;
        tcold1[gr].py2 = 27;
        tcolb1[gr].px1 = -13;
        tcolb1[gr].px2 = 13;
        tcolb1[gr].py1 = -16;
        tcolb1[gr].py2 = 24;

        gr = GZAKOMALLH;
        Setsxy(gr, 64, 64);
        tcold1[gr].px1 = -18;
        tcold1[gr].px2 = 18;
        tcold1[gr].py1 = -18;
        tcold1[gr].py2 = 22;
        tcolb1[gr].px1 = -16;
        tcolb1[gr].px2 = 16;
        tcolb1[gr].py1 = -16;
        tcolb1[gr].py2 = 18;

        gr = GZAKOMALLI;
        Setsxy(gr, 64, 64);
        tcold1[gr].px1 = -18;
        tcold1[gr].px2 = 18;
        tcold1[gr].py1 = -16;
        tcold1[gr].py2 = 16;
        tcolb1[gr].px1 = -16;
        tcolb1[gr].px2 = 16;
        tcolb1[gr].py1 = -10;
        tcolb1[gr].py2 = 14;

        // The remaining entries share the 128 by 128 size and boxes close to the player's d1 box
        // below. tcold1 is 20 wide (18 for GJSALL, 22 for GURALL), ends at 45 on positive y and
        // starts between -28 and -36. Every tcolb1 box ends at 32.
        gr = GBASICALL;
        Setsxy(gr, 128, 128);
        tcold1[gr].px1 = -10; tcold1[gr].px2 = 10;
        tcold1[gr].py1 = -32; tcold1[gr].py2 = 45;
        tcolb1[gr].px1 = -8; tcolb1[gr].px2 = 8;
        tcolb1[gr].py1 = -28; tcolb1[gr].py2 = 32;

        gr = GJSALL;
        Setsxy(gr, 128, 128);
        tcold1[gr].px1 = -9; tcold1[gr].px2 = 9;
        tcold1[gr].py1 = -28; tcold1[gr].py2 = 45;
        tcolb1[gr].px1 = -7; tcolb1[gr].px2 = 7;
        tcolb1[gr].py1 = -24; tcolb1[gr].py2 = 32;

        gr = GXCODEALL;
        Setsxy(gr, 128, 128);
        tcold1[gr].px1 = -10; tcold1[gr].px2 = 10;
        tcold1[gr].py1 = -32; tcold1[gr].py2 = 45;
        tcolb1[gr].px1 = -8; tcolb1[gr].px2 = 8;
        tcolb1[gr].py1 = -28; tcolb1[gr].py2 = 32;

        gr = GCSHARPALL;
        Setsxy(gr, 128, 128);
        tcold1[gr].px1 = -10; tcold1[gr].px2 = 10;
        tcold1[gr].py1 = -36; tcold1[gr].py2 = 45;
        tcolb1[gr].px1 = -8; tcolb1[gr].px2 = 8;
        tcolb1[gr].py1 = -32; tcolb1[gr].py2 = 32;

        gr = GECLIPSEALL;
        Setsxy(gr, 128, 128);
        tcold1[gr].px1 = -10; tcold1[gr].px2 = 10;
        tcold1[gr].py1 = -35; tcold1[gr].py2 = 45;
        tcolb1[gr].px1 = -8; tcolb1[gr].px2 = 8;
        tcolb1[gr].py1 = -31; tcolb1[gr].py2 = 32;

        gr = GHTMLFIVEALL;
        Setsxy(gr, 128, 128);
        tcold1[gr].px1 = -10; tcold1[gr].px2 = 10;
        tcold1[gr].py1 = -34; tcold1[gr].py2 = 45;
        tcolb1[gr].px1 = -8; tcolb1[gr].px2 = 8;
        tcolb1[gr].py1 = -30; tcolb1[gr].py2 = 32;

        gr = GURALL;
        Setsxy(gr, 128, 128);
        tcold1[gr].px1 = -11; tcold1[gr].px2 = 11;
        tcold1[gr].py1 = -36; tcold1[gr].py2 = 45;
        tcolb1[gr].px1 = -9; tcolb1[gr].px2 = 9;
        tcolb1[gr].py1 = -32; tcolb1[gr].py2 = 32;

        gr = GCOCOSALL;
        Setsxy(gr, 128, 128);
        tcold1[gr].px1 = -10; tcold1[gr].px2 = 10;
        tcold1[gr].py1 = -34; tcold1[gr].py2 = 45;
        tcolb1[gr].px1 = -8; tcolb1[gr].px2 = 8;
        tcolb1[gr].py1 = -30; tcolb1[gr].py2 = 32;

        gr = GASSETALL;
        Setsxy(gr, 128, 128);
        tcold1[gr].px1 = -10; tcold1[gr].px2 = 10;
        tcold1[gr].py1 = -32; tcold1[gr].py2 = 45;
        tcolb1[gr].px1 = -8; tcolb1[gr].px2 = 8;
        tcolb1[gr].py1 = -28; tcolb1[gr].py2 = 32;

        // Every stage flag starts OFF, and nothing in this method turns one on.
        for (int i = 0; i < MAX_STAGE; i++)
            StageOnFlag[i] = OFF;

        //player
        jiki[0].OnFlag = ON;
        // jikimeter selects the sprite: GPLAYER only when it equals MOEKA, and GPLAYER3 for any
        // other value.
        if (jikimeter == MOEKA)
            jiki[0].gr = GPLAYER;
        else
            jiki[0].gr = GPLAYER3;

        jiki[0].maxhp = 100 + items.lifeup * 10;
        jiki[0].hp = jiki[0].maxhp;//体力
        jiki[0].maxsp = 100;
        // sp starts empty, at 0 of a maxsp of 100, on every call, whereas hp starts full.
        jiki[0].sp = 0;
        // KaidannFlag is cleared before InitMap and again after it. Whatever value InitMap leaves
        // there is discarded, and the player starts at 0.
        EndKaidannFlag = (char)0;
        jiki[0].KaidannFlag = (char)0;
        jiki[0].InitMap();
        jiki[0].KaidannFlag = (char)0;
        // The start position, both boxes and the movement values are written after InitMap. They
        // therefore take precedence over any values InitMap stored in the same fields.
        jiki[0].sx = 64;
        jiki[0].sy = 96;
        // The d1 box is 20 wide and 73 tall; the b1 box is smaller at 16 by 25.
        jiki[0].d1.px1 = -10;
        jiki[0].d1.px2 = 10;
        jiki[0].d1.py1 = -28;
        jiki[0].d1.py2 = 45;
        jiki[0].b1.px1 = -8;
        jiki[0].b1.px2 = 8;
        jiki[0].b1.py1 = -13;
        jiki[0].b1.py2 = 12;
        // These movement values are fixed and are written again on every call, so a change made to
        // them elsewhere does not survive another run of InitData.
        jiki[0].speed = 3;
        jiki[0].gravity = 0.4f;
        jiki[0].jumppower = 11f;
        jiki[0].type = JIKI;
    }
}
