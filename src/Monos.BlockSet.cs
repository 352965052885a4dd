/*
 * Monos objects live in the fixed pool g.mono and hold each entity's state. Set fills the slot at
 * the shared index count from a long parameter list, optionally links it to a nearby parent that
 * fires its shots, then advances count to the next free slot. MoveBlock builds one tick of
 * velocity from drift, acceleration, oscillation and a timed pulse schedule, then clamps it.
 * GetBlock runs MoveBlock one tick ahead and rolls its accumulators back. TekiShot fires through
 * the linked child from a muzzle offset chosen by graphic, and SetMono spawns a copy of another
 * object at this object's position.
 */
using UnityEngine;

public partial class Monos : Obje
{
    /// <summary>
    /// Fires this object's shot pattern, starting from a muzzle point offset from px,py according
    /// to gr.
    /// </summary>
    public void TekiShot()
    {
        // Fires only when Set has linked a child (childcode is not -1) and a shot type is
        // configured.
        if (childcode != -1 && shottype != 0)
        {
            // A gr that matches none of the checks below keeps a zero offset and fires from px,py
            // itself.
            float sxx = 0, syy = 0;
            if (gr == g.GZAKOALL)
            {
                sxx = 30;
                syy = -7;
            }
            if (gr == g.GFLYALL)
            {
                sxx = 27;
                syy = 0;
            }
            if (gr == g.GMACHINEA)
            {
                sxx = 26;
                syy = 0;
            }
            if (gr == g.GMACHINEB)
            {
                sxx = 32;
                syy = 9;
            }
            if (gr == g.GMACHINEC)
            {
                sxx = 35;
                syy = -5;
            }
            if (gr == g.GMACHINED)
            {
                sxx = 57;
                syy = -5;
            }
            if (gr == g.GMACHINEE)
            {
                sxx = 35;
                syy = 0;
            }
            if (gr == g.GZAKOMALLA)
            {
                sxx = 30;
                syy = 0;
            }
            if (gr == g.GZAKOMALLB)
            {
                sxx = 30;
                syy = 0;
            }
            if (gr == g.GZAKOMALLC)
            {
                sxx = 43;
                syy = 5;
            }
            if (gr == g.GZAKOMALLD)
            {
                sxx = 0;
                syy = 0;
            }
            if (gr == g.GZAKOMALLF)
            {
                sxx = 0;
                syy = -13;
            }
            if (gr == g.GZAKOMALLG)
            {
                sxx = 0;
                syy = -7;
            }
            if (gr == g.GZAKOMALLH)
            {
                sxx = 10;
                syy = 0;
            }
            if (gr == g.GZAKOMALLI)
            {
                sxx = 17;
                syy = 0;
            }
            if (gr == g.GBASICALL || gr == g.GXCODEALL || gr == g.GASSETALL)
            {
                sxx = 35;
                syy = -2;
            }
            if (gr == g.GECLIPSEALL || gr == g.GHTMLFIVEALL || gr == g.GCOCOSALL)
            {
                sxx = 30;
                syy = -6;
            }
            if (gr == g.GJSALL)
            {
                sxx = 28;
                syy = 0;
            }
            if (gr == g.GCSHARPALL || gr == g.GURALL)
            {
                sxx = 33;
                syy = -7;
            }

            // Mirrors only the horizontal offset for left-facing objects; for example GMACHINED
            // fires from 57 to the left instead of 57 to the right, while syy stays -5.
            if (muki == g.LEFT) sxx = -sxx;
            char TekiBulletFlag = g.TRUECHAR;
            // Nothing reads g.GTNUM back; Shot and SetShot reach the child through childcode.
            g.GTNUM = childcode;
            shotmeter = 16;
            Shot(TekiBulletFlag, px + sxx, py + syy, shottype, shotnum, shotwh, tr1, tr2, tr3, ttime1, pwww, pvvv, num, speed, shotw, ta, tax, tay, shotw, shotvw, shotaw, ttime1, 0, 1, TekiBulletFlag);
        }
    }

    /// <summary>
    /// Computes vx,vy for one tick from the lift state, the oscillation phase ct0, the drifting
    /// base velocity vx0,vy0 and the tr pulse schedule, then clamps to vxmax,vymax.
    /// </summary>
    public void MoveBlock()
    {
        // liftmeter counts only when ReverseFlag is nonzero and the object is not in the idle
        // state (ReverseFlag positive with LiftFlag clear), so a negative ReverseFlag counts every
        // tick and a positive one only while lifted.
        if (ReverseFlag > 0 && LiftFlag == 0)
        {
        }
        else
        {
            if (ReverseFlag != 0)
            {
                liftmeter++;
            }
        }
        // The same idle state freezes the object completely, without advancing any accumulator.
        if (ReverseFlag > 0 && LiftFlag == 0)
        {
            vx = 0;
            vy = 0;
        }
        else
        {
            // A ttime2 of 0 means movement never times out; otherwise movement stops once
            // liftmeter reaches ttime2, e.g. with ttime2 = 60 the object moves while liftmeter is
            // 0 to 59 and then holds still.
            if (liftmeter < ttime2 || ttime2 == 0)
            {
                // For ReverseFlag 1, the first 24 lifted ticks produce only a horizontal shake of
                // amplitude 1.7 driven by timemeter; vy keeps its last value and ct0, vx0, vy0 do
                // not advance.
                if (ReverseFlag == 1 && liftmeter < 24)
                {
                    vx = 1.7f * Mathf.Cos(timemeter);
                }
                else
                {
                    // The phase and the base velocity accumulate each tick, so ax0 and ay0 act as
                    // constant accelerations on vx0 and vy0.
                    ct0 += ctv;
                    vx0 += ax0;
                    vy0 += ay0;
                    // With both tr1 and tr2 set, the base velocity is left out here and added only
                    // during its window in the pulse schedule below.
                    if (tr1 != 0 & tr2 != 0)
                    {
                        // CDEF drives both axes with cos, giving a back-and-forth swing along the
                        // line (cx0, cy0); CSPIN uses cos and sin, tracing an ellipse.
                        if (cts == g.CDEF)
                        {
                            vx = cx0 * Mathf.Cos(ct0);
                            vy = cy0 * Mathf.Cos(ct0);
                        }
                        if (cts == g.CSPIN)
                        {
                            vx = cx0 * Mathf.Cos(ct0);
                            vy = cy0 * Mathf.Sin(ct0);
                        }
                    }
                    else
                    {
                        if (cts == g.CDEF)
                        {
                            vx = vx0 + cx0 * Mathf.Cos(ct0);
                            vy = vy0 + cy0 * Mathf.Cos(ct0);
                        }
                        if (cts == g.CSPIN)
                        {
                            vx = vx0 + cx0 * Mathf.Cos(ct0);
                            vy = vy0 + cy0 * Mathf.Sin(ct0);
                        }
                    }
                    // Splits each cycle of (int)(tr2*2) ticks into four windows; with tr1 = 10 and
                    // tr2 = 30 the cycle is 60, ticks 0–9 and 30–39 add nothing, 10–29 add vx0,vy0
                    // and 40–59 add tr3,tr4. Requiring tr2 >= 1 keeps the modulus at 2 or more.
                    if (tr1 != 0 && tr2 >= 1)
                    {
                        if (timemeter % (int)(tr2 * 2) < tr1)
                        {
                        }
                        else if (timemeter % (int)(tr2 * 2) < tr2)
                        {
                            vx += vx0;
                            vy += vy0;
                        }
                        else if (timemeter % (int)(tr2 * 2) < tr1 + tr2)
                        {
                        }
                        else
                        {
                            vx += tr3;
                            vy += tr4;
                        }
                    }
                }
            }
            else
            {
                vx = 0;
                vy = 0;
            }
        }

        // Clamps each axis to plus or minus its maximum; a vxmax of 0 pins vx to 0.
        if (vx > vxmax) vx = vxmax;
        if (vx < -vxmax) vx = -vxmax;
        if (vy > vymax) vy = vymax;
        if (vy < -vymax) vy = -vymax;
    }

    /// <summary>
    /// Spawns a copy of mn into the slot at count at this object's position; a ReverseFlag of 100
    /// or more is reduced by 100 (101 becomes 1) so the copy does not trigger the parent search in
    /// Set.
    /// </summary>
    public void SetMono(Monos mn)
    {
        g.mono[count].Set(px, py, mn.type, mn.gr, mn.animm, mn.animmax, mn.animsp, mn.mtype, mn.BHFlag, mn.ReverseFlag >= 100 ? mn.ReverseFlag - 100 : mn.ReverseFlag, mn.BreakType, mn.vx0, mn.vy0, mn.vxmax, mn.vymax,
        mn.ax0, mn.ay0, mn.cx0, mn.cy0, mn.ctv, mn.ct0, mn.cts, mn.speed, mn.w, mn.a,
        mn.ax, mn.ay, mn.vw, mn.time2, mn.color, (char)mn.DType, mn.shottype, mn.shotnum, mn.shotw, mn.shotwh, mn.r1, mn.r2, mn.rt1, mn.rt2, mn.ra1, mn.tr1, mn.tr2, mn.tr3, mn.tr4, mn.shotvw, mn.shotaw, mn.ttime1, mn.ttime2,
        mn.hp, mn.atk, mn.def, mn.def2, mn.cri, mn.MapFlag, 0);
    }

    /// <summary>
    /// Same copy, offset by sspx,sspy, but passes ReverseFlag unchanged, so a value of 100 or more
    /// makes the copy search for a parent.
    /// </summary>
    public void SetMono(Monos mn, float sspx, float sspy)
    {
        g.mono[count].Set(px + sspx, py + sspy, mn.type, mn.gr, mn.animm, mn.animmax, mn.animsp, mn.mtype, mn.BHFlag, mn.ReverseFlag, mn.BreakType, mn.vx0, mn.vy0, mn.vxmax, mn.vymax,
        mn.ax0, mn.ay0, mn.cx0, mn.cy0, mn.ctv, mn.ct0, mn.cts, mn.speed, mn.w, mn.a,
        mn.ax, mn.ay, mn.vw, mn.time2, mn.color, (char)mn.DType, mn.shottype, mn.shotnum, mn.shotw, mn.shotwh, mn.r1, mn.r2, mn.rt1, mn.rt2, mn.ra1, mn.tr1, mn.tr2, mn.tr3, mn.tr4, mn.shotvw, mn.shotaw, mn.ttime1, mn.ttime2,
        mn.hp, mn.atk, mn.def, mn.def2, mn.cri, mn.MapFlag, 0);
    }

    /// <summary>
    /// Returns through nvx,nvy the velocity MoveBlock gives for the next tick, then undoes the
    /// changes MoveBlock made to timemeter, liftmeter, ct0, vx0 and vy0.
    /// </summary>
    public void GetBlock(ref float nvx, ref float nvy)
    {
        // MoveBlock reads timemeter for the shake and the pulse windows, so it is raised by one
        // for the call and restored right after.
        timemeter++;
        MoveBlock();
        timemeter--;
        nvx = vx;
        nvy = vy;
        // Mirrors the branch structure of MoveBlock so each accumulator is reverted only where
        // MoveBlock advanced it; liftmeter is reverted last so these tests see the same value
        // MoveBlock saw.
        if (ReverseFlag > 0 && LiftFlag == 0)
        {
        }
        else if (liftmeter < ttime2 || ttime2 == 0)
        {
            if (ReverseFlag == 1 && liftmeter < 24)
            {
            }
            else
            {
                ct0 -= ctv;
                vx0 -= ax0;
                vy0 -= ay0;
            }
        }
        if (ReverseFlag > 0 && LiftFlag == 0)
        {
        }
        else
        {
            if (ReverseFlag != 0)
            {
                liftmeter--;
            }
        }
    }

    /// <summary>
    /// Convenience overload with no child (-1) and a one-character text array.
    /// </summary>
    public void Set(float spx, float spy, int stype, int sgr, int[] sanimm, int sanimmax, int sanimsp, int smtype, char SBHFlag, int SReverseFlag, char SBreakType, float svx0, float svy0, float svxmax, float svymax,
    float sax0, float say0, float scx0, float scy0, float sctv, float sct0, char scts, float sspeed, float sw, float sa, float sax, float say, float svw, int stime2, int scolor, char SDType, int sshottype, int sshotnum, float sshotw, float sshotwh, int sr1, int sr2, int srt1, int srt2, int sra1, float str1, float str2, float str3, float str4, float sshotvw, float sshotaw, int sttime1, int sttime2,
    int shp, int satk, int sdef, int sdef2, int scri, int sMapFlag, int sDataFlag)
    {
        Set(spx, spy, stype, sgr, sanimm, sanimmax, sanimsp, smtype, SBHFlag, SReverseFlag, SBreakType, svx0, svy0, svxmax, svymax,
            sax0, say0, scx0, scy0, sctv, sct0, scts, sspeed, sw, sa, sax, say, svw, stime2, scolor, SDType, sshottype, sshotnum, sshotw, sshotwh, sr1, sr2, srt1, srt2, sra1, str1, str2, str3, str4,
            sshotvw, sshotaw, sttime1, sttime2, shp, satk, sdef, sdef2, scri, sMapFlag, sDataFlag, -1, new char[1] { 'A' });
    }

    /// <summary>
    /// Convenience overload that keeps the given child code and supplies a one-character text
    /// array.
    /// </summary>
    public void Set(float spx, float spy, int stype, int sgr, int[] sanimm, int sanimmax, int sanimsp, int smtype, char SBHFlag, int SReverseFlag, char SBreakType, float svx0, float svy0, float svxmax, float svymax,
    float sax0, float say0, float scx0, float scy0, float sctv, float sct0, char scts, float sspeed, float sw, float sa, float sax, float say, float svw, int stime2, int scolor, char SDType, int sshottype, int sshotnum, float sshotw, float sshotwh, int sr1, int sr2, int srt1, int srt2, int sra1, float str1, float str2, float str3, float str4, float sshotvw, float sshotaw, int sttime1, int sttime2,
    int shp, int satk, int sdef, int sdef2, int scri, int sMapFlag, int sDataFlag, int schildcode)
    {
        Set(spx, spy, stype, sgr, sanimm, sanimmax, sanimsp, smtype, SBHFlag, SReverseFlag, SBreakType, svx0, svy0, svxmax, svymax,
            sax0, say0, scx0, scy0, sctv, sct0, scts, sspeed, sw, sa, sax, say, svw, stime2, scolor, SDType, sshottype, sshotnum, sshotw, sshotwh, sr1, sr2, srt1, srt2, sra1, str1, str2, str3, str4,
            sshotvw, sshotaw, sttime1, sttime2, shp, satk, sdef, sdef2, scri, sMapFlag, sDataFlag, schildcode, new char[1] { 'A' });
    }

    /// <summary>
    /// Convenience overload with no child (-1) and the given text array.
    /// </summary>
    public void Set(float spx, float spy, int stype, int sgr, int[] sanimm, int sanimmax, int sanimsp, int smtype, char SBHFlag, int SReverseFlag, char SBreakType, float svx0, float svy0, float svxmax, float svymax,
    float sax0, float say0, float scx0, float scy0, float sctv, float sct0, char scts, float sspeed, float sw, float sa, float sax, float say, float svw, int stime2, int scolor, char SDType, int sshottype, int sshotnum, float sshotw, float sshotwh, int sr1, int sr2, int srt1, int srt2, int sra1, float str1, float str2, float str3, float str4, float sshotvw, float sshotaw, int sttime1, int sttime2,
    int shp, int satk, int sdef, int sdef2, int scri, int sMapFlag, int sDataFlag, char[] smoji)
    {
        Set(spx, spy, stype, sgr, sanimm, sanimmax, sanimsp, smtype, SBHFlag, SReverseFlag, SBreakType, svx0, svy0, svxmax, svymax,
            sax0, say0, scx0, scy0, sctv, sct0, scts, sspeed, sw, sa, sax, say, svw, stime2, scolor, SDType, sshottype, sshotnum, sshotw, sshotwh, sr1, sr2, srt1, srt2, sra1, str1, str2, str3, str4,
            sshotvw, sshotaw, sttime1, sttime2, shp, satk, sdef, sdef2, scri, sMapFlag, sDataFlag, -1, smoji);
    }

    /// <summary>
    /// Initializes this object as the slot g.mono[count]; callers must invoke it on that slot,
    /// because thisnum and code come from count and the method advances count when done.
    /// </summary>
    public void Set(float spx, float spy, int stype, int sgr, int[] sanimm, int sanimmax, int sanimsp, int smtype, char SBHFlag, int SReverseFlag, char SBreakType, float svx0, float svy0, float svxmax, float svymax,
   float sax0, float say0, float scx0, float scy0, float sctv, float sct0, char scts, float sspeed, float sw, float sa, float sax, float say, float svw, int stime2, int scolor, char SDType, int sshottype, int sshotnum, float sshotw, float sshotwh, int sr1, int sr2, int srt1, int srt2, int sra1, float str1, float str2, float str3, float str4, float sshotvw, float sshotaw, int sttime1, int sttime2,
   int shp, int satk, int sdef, int sdef2, int scri, int sMapFlag, int sDataFlag, int schildcode, char[] smoji)
    {
        parentcode = -1;
        childcode = schildcode;

        thisnum = count;
        // A ReverseFlag of 100 or more forces the parent search regardless of sDataFlag.
        if (SReverseFlag >= 100) sDataFlag = 1;
        DataFlag = sDataFlag;
        int i;
        // Links to the first live object in slot order that is a shooting TEKI, a TOUMEI, or has
        // graphic GASSETALL or GCHAR, within 32 horizontally and 128 vertically of the spawn
        // point; the link is set on both sides, and later matches are ignored.
        if (DataFlag == 1)
        {
            for (i = 0; i < g.MAX_MONO; i++)
            {
                if (g.mono[i].OnFlag != 0) {				//存在
                    if ((g.mono[i].type == g.TEKI && g.mono[i].shottype != 0) || g.mono[i].type == g.TOUMEI || g.mono[i].gr == g.GASSETALL || g.mono[i].gr == g.GCHAR)
                    {
                        if (g.mono[i].px > spx - 32.0f && g.mono[i].px < spx + 32.0f) {
                            if (g.mono[i].py > spy - 128.0f && g.mono[i].py < spy + 128.0f) {
                                parentcode = i;
                                g.mono[parentcode].childcode = thisnum;
                                break;
                            }
                        }
                    }
                }
            }
        }
        count2 = count;
        code = thisnum;

        // Resets the slot's renderer tint to opaque white, clearing any tint left by the slot's
        // previous occupant.
        g.renderer[thisnum].color = new Color(1, 1, 1, 1);
        px = spx;
        py = spy;
        gr = sgr;
        type = stype;
        mtype = smtype;

        // Nudges a few graphics by 4 or 2 units from the given position.
        if (gr == g.GZAKOMALLE1)
        {
            py -= 4;
        }
        else if (gr == g.GZAKOMALLE2)
        {
            py += 4;
        }
        else if (gr == g.GZAKOMALLE3)
        {
            px += 4;
        }
        else if (gr == g.GZAKOMALLE4)
        {
            px -= 4;
        }
        else if (gr == g.GBURNERC)
        {
            px -= 2;
        }
        else if (gr == g.GBURNERD)
        {
            px -= 2;
        }
        else if (gr == g.GBURNERA)
        {
            py = py;
        }
        else if (gr == g.GBURNERB)
        {
            py = py;
        }

        timemeter = 0;
        // TOUMEI objects start their timer at stime2 instead of 0.
        if (type == g.TOUMEI) timemeter = stime2;

        animm = sanimm;
        animmax = sanimmax;
        animsp = sanimsp;
        animp = 0;
        MapFlag = sMapFlag;


        // Enemies placed with a positive MapFlag, or with graphic GM1 to GM7 or GZAKOMALLD, become
        // active and are marked as map objects; other enemies get OnFlag 7.
        if (type == g.TEKI)
        {
            if (sMapFlag > 0)
            {
                OnFlag = g.TRUECHAR;
            }
            else if ((gr <= g.GM7 && gr >= g.GM1) || gr == g.GZAKOMALLD)
            {
                OnFlag = g.TRUECHAR;
                sMapFlag = 1;
                MapFlag = 1;
            }
            else
            {
                OnFlag = (char)7;
            }
        }
        else if (gr == g.GLIFEUP && g.items.stageitem[g.presentstage] == 1)
        {
            OnFlag = g.FALSECHAR;
        }
        else if (gr == g.GUKANN && g.items.stageitem[g.presentstage] == 1)
        {
            OnFlag = g.FALSECHAR;
        }
        else
            OnFlag = g.TRUECHAR;
        shottype = sshottype;
        shotnum = sshotnum;
        shotw = sshotw;
        shotwh = sshotwh;

        shotvw = sshotvw;
        shotaw = sshotaw;

        ttime1 = sttime1;
        ttime2 = sttime2;
        r1 = sr1;r2 = sr2;rt1 = srt1;rt2 = srt2;ra1 = sra1;
        tr1 = str1;
        tr2 = str2;
        tr3 = str3;
        tr4 = str4;

        // Size and collision data come from tables indexed by gr, so gr must be a valid index into
        // them.
        sx = g.tsx[gr];
        sy = g.tsy[gr];
        d1 = g.tcold1[gr];
        b1 = g.tcolb1[gr];

        // MAP and BLOCK spawn points are treated as top-left corners and moved to the center; with
        // sx = 32, px becomes spx + 16.
        if (type == g.MAP || type == g.BLOCK)
        {
            px = spx + sx / 2;
            py = spy + sy / 2;
        }

        // Enemies always get at least 1 HP, so shp of 0 or below becomes 1; other types keep shp
        // as given, including 0.
        if (type == g.TEKI)
        {
            if (shp <= 0) shp = 1;

            if (shp > 0)
            {
                maxhp = shp * 1;
                hp = maxhp;
                if (maxhp < 1)
                {
                    maxhp = 1;
                    hp = maxhp;
                }
            }
        }
        else
        {
            maxhp = shp;
            hp = maxhp;
        }

        atk = satk;
        def = sdef;
        def2 = sdef2;
        cri = scri;
        // scolor is stored both as exp here and as color further down.
        exp = scolor;
        BHFlag = SBHFlag;

        vx0 = svx0;
        vy0 = svy0;
        vxmax = svxmax;
        vymax = svymax;
        // jumppower mirrors vymax and gravity mirrors ay0.
        jumppower = svymax;
        ax0 = sax0;
        ay0 = say0;
        gravity = say0;

        cx0 = scx0;
        cy0 = scy0;
        ctv = sctv;
        ct0 = sct0;
        cts = scts;

        ReverseFlag = SReverseFlag;
        BreakType = SBreakType;

        Furimuki();
        BlockFlag = g.FALSECHAR;
        LiftFlag = g.FALSECHAR;
        LiftingFlag = g.FALSECHAR;
        liftmeter = 0;
        liftingmeter = 0;
        toumeimeter = 0;
        w = sw;
        timemetert = 0;
        mutekimeter = 0;
        redmeter = 0;

        // Player shots take the attack number of g.jiki[0] at the moment they are created.
        if (type == g.JTAMA)
        {
            attacknumber = g.jiki[0].attacknumber;
            animp = 0;
        }
        else
        {
            attacknumber = 0;
        }

        renmeter = 0;

        StopFlag = g.FALSECHAR;

        sake = 0;
        sakevx = sakevy = 0;

        AttackFlag = g.FALSECHAR;
        attackmeter = 0;
        mutekimeter = 0;
        HitStopFlag = g.FALSECHAR;
        hitstopmeter = 0;

        atvx = ratvx = atvy = 0;
        downsp = 0;
        // All eight zokusei entries start at 1.
        zokusei[0] = 1;
        zokusei[1] = 1;
        zokusei[2] = 1;
        zokusei[3] = 1;
        zokusei[4] = 1;
        zokusei[5] = 1;
        zokusei[6] = 1;
        zokusei[7] = 1;

        // Graphics in the range GBASICALL to GASSETALL are always map objects, whatever sMapFlag
        // said.
        if (gr >= g.GBASICALL && gr <= g.GASSETALL)
        {
            MapFlag = 1;
        }
        time2 = stime2;
        apx = apy = 0;

        w = sw;
        if (say == 0 && svw == 0)
        {
            speed = (float)sspeed * 1;
        }
        else
        {
            speed = (float)sspeed * 1;
        }

        a = sa;
        ax = sax;
        ay = say;
        vw = svw;
        DType = SDType;
        color = scolor;
        // Initial velocity comes from angle w scaled by g.PAI/180 and speed; w = 0 with speed 3
        // gives vx = 3, vy = 0.
        vx = (float)Mathf.Cos((float)((w * g.PAI) / 180.0f)) * speed;
        vy = (float)Mathf.Sin((float)((w * g.PAI) / 180.0f)) * speed;
        ctime = 0.0f;

        blocknum = -1;
        HitStopFlag = g.FALSECHAR;
        redmeter = 0;
        mutekimeter = 0;
        shotdamagemeter = 0;

        // The first object in the GBASICALL to GASSETALL range to spawn while g.bossnum is -1
        // becomes the tracked boss; bosshp starts at 0, and in stages whose number ends in 4 (such
        // as 14) the boss-stage intro starts.
        if ((gr >= g.GBASICALL && gr <= g.GASSETALL) && g.bossnum == -1)
        {
            g.bossnum = thisnum;
            g.bossmaxhp = hp;
            g.bosshp = 0;
            if ((g.presentstage % 10) == 4)
            {
                g.BossStageStartFlag = true;
                g.bossstagestartmeter = 0;
            }
        }
        // Moves count around the pool to the next slot with OnFlag 0, checking at most MAX_MONO
        // slots; if every slot is live, count ends back on this object's own slot after a full
        // lap.
        for (int j = 0; j < g.MAX_MONO; j++)
        {
            count++;
            if (count >= g.MAX_MONO)
            {
                count = 0;
            }
            if (g.mono[count].OnFlag == 0)
            {
                break;
            }
        }
    }

}
