/*
 * Drives the scripted side moves, bullet patterns, knockback, reset and per-frame dispatch for an
 * object in the shared g.mono table. Firing goes BossShot → TekiShot, or Shot → SetShot for each
 * bullet. BossShot writes pattern and bullet settings into the template object at
 * g.mono[childcode]. SetShot copies that template into the slot g.mono[count] through Set, taking
 * only the position, speed and angle from its own arguments. The other shared state is read
 * through g: the boss timer g.btimemeter, the camera origin g.MapX/g.MapY, and the aim target
 * g.jiki[0]. MoveAll is the per-frame entry, and InitMap clears childcode to -1, so childcode has
 * to be assigned again before any firing.
 */
using UnityEngine;

public partial class Monos : Obje
{
    //<-------------
    //<------------- シューティング系
    //<-------------

    public void BunnsinnMove()  //分身の動き
    {
        //--- がくせい時、ゲクリエ全滅時
        if(gr==g.GECLIPSEALL)
        {
            // Inside the g.GECLIPSEALL case, every action is keyed to one exact value of the
            // shared g.btimemeter, so each step fires on a single tick. The g.BossKakuseiFlag
            // block covers ticks 610 to 1437, and the block from 1640 repeats the same run 1000
            // ticks later.
            if(g.BossKakuseiFlag)
            {
                // At tick 610 all motion is zeroed and the object is placed on g.mono[g.bossnum].
                // Gravity stays 0.3, so it falls from there.
                if(g.btimemeter==610) { vx0=0; Jump(0); vy=0; vy0=0; gravity=0.3f; downsp=0; py=g.mono[g.bossnum].py; px=g.mono[g.bossnum].px;}	//--I世界
                // The timed run below only happens while py is over 256 on the tick concerned, so
                // the height reached after the 610 snap decides whether any of it fires.
                if(py>256)
                {
                    if(g.btimemeter==660) { gravity=0.3f;muki=g.RIGHT; vx0=8; }
                    if(g.btimemeter==711) { vx0=0; }	//-- テレポート
                    // The cycle is 222 ticks long: jump left at 721, stop at 822, walk right at
                    // 832, stop at 933, then jump left again at 943. The fourth leftward run is
                    // ended by the full stop at 1437.
                    if(g.btimemeter==721 || g.btimemeter==943 || g.btimemeter==1165 || g.btimemeter==1387) { gravity=0.3f;muki=g.LEFT;  vx0=8; Jump(15.5f); }
                    if(g.btimemeter==822 || g.btimemeter==1044 || g.btimemeter==1266) { vx0=0; }	//-- テレポート
                    if(g.btimemeter==832 || g.btimemeter==1054 || g.btimemeter==1276) { muki=g.RIGHT; vx0=8; }
                    if(g.btimemeter==933 || g.btimemeter==1155 || g.btimemeter==1377) { vx0=0; }	//-- テレポート
                }
                // Unlike the reset at 610, this also sets gravity to 0, so the object hangs where
                // it is until a later scripted tick moves it.
                if(g.btimemeter==1437) { vx0=0; Jump(0); vy=0; vy0=0; gravity=0; downsp=0; }	//-- 移動停止
            }

            // This run does not depend on g.BossKakuseiFlag and starts from a fixed spot:
            // g.MapX+g.fx/2 with py 320.
            if(g.btimemeter==1640) { gravity=0.3f; downsp=0; px=g.MapX+g.fx/2; py=320; }	//--IX世界
            if(g.btimemeter==1660) { gravity=0.3f;muki=g.RIGHT; vx0=8; }
            if(g.btimemeter==1711) { vx0=0; }	//-- テレポート
            // This is the same 222-tick cycle as above, shifted by 1000 ticks. The fourth leftward
            // run is ended by the stop at 2437.
            if(g.btimemeter==1721 || g.btimemeter==1943 || g.btimemeter==2165 || g.btimemeter==2387) { gravity=0.3f;muki=g.LEFT;  vx0=8; Jump(15.5f); }
            if(g.btimemeter==1822 || g.btimemeter==2044 || g.btimemeter==2266) { vx0=0; }	//-- テレポート
            if(g.btimemeter==1832 || g.btimemeter==2054 || g.btimemeter==2276) { muki=g.RIGHT; vx0=8; }
            if(g.btimemeter==1933 || g.btimemeter==2155 || g.btimemeter==2377) { vx0=0; }	//-- テレポート
            if(g.btimemeter==2437) { vx0=0; Jump(0); vy=0; vy0=0; gravity=0; downsp=0; }	//-- 移動停止
        }

        // This runs every frame, not only on scripted ticks. With no speed set, the object turns
        // through Furimuki, and vx then takes the sign from muki, so the script only has to set
        // vx0 and a facing.
        if(vx0==0) Furimuki();
        if(muki==g.RIGHT)  	vx=vx0;
        else	vx=-vx0;
    }

    /// <summary>
    /// Stores the pattern type, speed, count, angle and spread on this object, writes motion, timer
    /// and colour into the template g.mono[childcode], then fires through TekiShot. childcode must
    /// already index a valid g.mono entry.
    /// </summary>
    public void BossShot(int sshottype,float sshotspeed,
        int sshotnum,float sshotw,float sshotwh,int sgr,float sax,float say,float sa,float svw,int sttime,int scolor) //射撃命令
    {
        shottype=sshottype; speed=sshotspeed; shotnum=sshotnum; shotw=sshotw; shotwh=sshotwh;
        g.mono[childcode].gr=sgr; g.mono[childcode].ax=sax; g.mono[childcode].ay=say;
        g.mono[childcode].a=sa; g.mono[childcode].vw=svw; g.mono[childcode].ttime1=sttime;
        g.mono[childcode].color=scolor;
        TekiShot();
    }
    /// <summary>
    /// Works like the other overload, and also sets cpx, cpy and ctimesp with ctime restarted at 0.
    /// These three values are copied into tr1, tr2 and tr3 as well, which are the template fields
    /// that SetShot passes on to every spawned bullet.
    /// </summary>
    public void BossShot(int sshottype,float sshotspeed,
        int sshotnum,float sshotw,float sshotwh,int sgr,float sax,float say,float sa,float svw,int sttime,int scolor,
        float scpx,float scpy,float sctimesp) //射撃命令
    {
        shottype=sshottype; speed=sshotspeed; shotnum=sshotnum; shotw=sshotw; shotwh=sshotwh;
        g.mono[childcode].gr=sgr; g.mono[childcode].ax=sax; g.mono[childcode].ay=say;
        g.mono[childcode].a=sa; g.mono[childcode].vw=svw; g.mono[childcode].ttime1=sttime;
        g.mono[childcode].color=scolor;
        g.mono[childcode].cpx=scpx; g.mono[childcode].cpy=scpy; g.mono[childcode].ctimesp=sctimesp; g.mono[childcode].ctime=0;
        g.mono[childcode].tr1=scpx; g.mono[childcode].tr2=scpy; g.mono[childcode].tr3=sctimesp; g.mono[childcode].ctime=0;
        TekiShot();
    }

    //<-------------
    //<------------- 汎用系
    //<-------------

    public void SetTekiC(	float spx,float spy,int sgr,int ssx,int ssy,float scx,float scy, //SetTekiC
        int[] sanimm,int sanimmax,int sanimsp,int snum,char stype,int shp,char SBHFlag,
        float svx0,float svy0,float svxmax,float svymax,float sax0,float say0,float scx0,float scy0,
        float sctv,float sct0,char scts,int SReverseFlag,char SBreakType,int satdamage,int stamacolor,float sfuttobif)
    {

    }
    public void SetTekiC(	float spx,float spy,int sgr,int ssx,int ssy,float scx,float scy, //SetTekiC
        int[] sanimm,int sanimmax,int sanimsp,int snum,char stype,int shp,char SBHFlag,
        float svx0,float svy0,float svxmax,float svymax,float sax0,float say0,float scx0,float scy0,
        float sctv,float sct0,char scts,int SReverseFlag,char SBreakType,int satdamage,int tamacolor)
    {

    }
    public void SetShot(	int sT2,int sN,float sWH,int sR1,int sR2,int sRT1,int sRT2,int sRA1,float sTR1,float sTR2,float sTR3,float stspeed,float stw,float sta,float stax,float stay,float stvw,
        float sTTVW,float sTTAW,int sttime1,int stcolor,int stendtime) //ShotData.SetShot
    {

    }
    /// <summary>
    /// Spawns one bullet by calling Set on g.mono[count], using the template g.mono[childcode].
    /// Only spx, spy, stspeed and stw come from the arguments; acceleration, angular speed, timers,
    /// colour and damage type are read from the template, and the start velocities are passed as 0.
    /// </summary>
    public void SetShot(float spx,float spy,float stspeed,float stw,float sta,float stax,float stay,float stvw,int sttime1,int stcolor,int sdamage,char SDType)
    {
        Monos m=g.mono[childcode];
        // A template with no attack value takes this object's atk. The value is written onto the
        // template itself, so every later shot from it keeps that value.
        if(m.atk==0) m.atk=atk;
        g.mono[count].Set(spx,spy,m.type,m.gr,m.animm,m.animmax,m.animsp, m.mtype,m.BHFlag,m.ReverseFlag,m.BreakType,
             0,0,m.vxmax,m.vymax,m.ax0,m.ay0,m.cx0,m.cy0,m.ctv,m.ct0,m.cts,
             stspeed,stw,m.a,m.ax,m.ay,m.vw,m.time2,m.color,(char)m.DType,
             m.shottype,m.shotnum,m.shotw,m.shotwh,m.r1,m.r2,m.rt1,m.rt2,m.ra1,m.tr1,m.tr2,m.tr3,m.tr4,m.shotvw,m.shotaw,
             m.ttime1,m.ttime2,m.hp,m.atk,m.def,m.def2,m.cri,1,0);
    }

    /// <summary>
    /// Emits the pattern chosen by sT2, calling SetShot once per bullet. sTR3 decides the base
    /// angle: a negative value uses pwww[0] in place of stw, a positive value adds pvvv[0] to the
    /// speed, and 0 uses stw unchanged. Nothing fires while sSTFlag is 0.
    /// </summary>
    public void Shot(char sSTFlag,float spx,float spy,int sT2,int sN,float sWH,float sTR1,float sTR2,float sTR3,int stamatime,float[] pwww,float[] pvvv,int ii,
        float stspeed,float stw,float sta,float stax,float stay,float stvw,
        float sTTVW,float sTTAW,int sttime1,int stcolor,int sdamage,char SDType)
    {
        int k,g2;
        float w0=0;
        int CUT=192;	//カメラ全画面オフスクリーンでShotが消えないように設定
        // The test uses this object's own px and py, not the spawn point spx, spy.
        if(px>=g.MapX-CUT && px<=g.MapX+g.SCREEN_WIDTH_W+CUT && py>=g.MapY-CUT && py<=g.MapY+g.SCREEN_HEIGHT+CUT) //カメラ全画面の場合に限る
        {
        // Mirrors the angle for a left-facing shooter, so 30 becomes 150. Angles above 360 are not
        // mirrored.
        if(muki==g.LEFT) { if(stw<=360) stw=-stw+180; }
        // pwww and pvvv are read only at index 0, and only when sTR3 is not 0.
        if(sTR3<0) w0=pwww[0];	// 地形に反射の効果
        if(sTR3>0) stspeed+=pvvv[0];
        if(sSTFlag!=0)
        {
        if(sTR3<0)
        {
            if(sT2==1 || sT2==2)  //通常射撃、元のベクトル減舞台
            {
                if(sN==1)			/* 通常の打ち込み */ { SetShot(spx,spy,stspeed,w0,sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType); }
                else if(sN >= 2)	// 通常に加えて扇に打つ
                {
                    for(k=0;k<sN;k++)
                    {
                        // A full 360 spread would put the first and last shots on the same angle,
                        // so it is shrunk once to 360/sN*(sN-1). sWH keeps the shrunk value for
                        // the later k and g2 passes. With sN=4 this gives 270, so the shots are 90
                        // apart.
                        if(sWH==360){ sWH=sWH/sN*(sN-1);}
                        // Fan angles are spaced evenly from base-sWH/2 to base+sWH/2. For example,
                        // sN=3, sWH=60 and base 90 give 60, 90 and 120.
                        SetShot(spx,spy,stspeed,w0-sWH/2+k*sWH/(sN-1),sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType);
                    }
                }
            }
            else if(sT2==11 || sT2==12) //通常射撃、元のベクトル増舞台
            {
                // Stacks sTR1 copies on one angle, each slower by sTR2 of stspeed. sTR1=3 with
                // sTR2=0.1 gives 1.0, 0.9 and 0.8 times stspeed. An sTR2 above 1/(sTR1-1) gives
                // later copies a negative speed.
                for(g2=0;g2<sTR1;g2++)
                {
                    if(sN==1)			/* 通常の打ち込み */ { SetShot(spx,spy,stspeed*(1-g2*sTR2),w0,sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType); }
                    else if(sN >= 2)	// 通常に加えて扇に打つ
                    {
                        for(k=0;k<sN;k++)
                        {
                            if(sWH==360){ sWH=sWH/sN*(sN-1);}
                            SetShot(spx,spy,stspeed*(1-g2*sTR2),w0-sWH/2+k*sWH/(sN-1),sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType);
                        }
                    }
                }
            }
            else if(sT2==21 || sT2==22) //誤差射撃、通常ベクトル計算後ランダム
            {
                // Adds (g.rand(11)-5) steps of sTR1/10 degrees to the angle. A draw of 8 with
                // sTR1=10 adds 3 degrees.
                if(sN==1)			/* 通常の打ち込み */ { SetShot(spx,spy,stspeed,w0+(-5+g.rand(11))*sTR1/10.0f,sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType); }
                else if(sN >= 2)	// 通常に加えて扇に打つ
                {
                    for(k=0;k<sN;k++)
                    {
                        if(sWH==360){ sWH=sWH/sN*(sN-1);}
                        SetShot(spx,spy,stspeed,w0-sWH/2+k*sWH/(sN-1)+(-5+g.rand(11))*sTR1/10.0f,sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType);
                    }
                }
            }
            else if(sT2==31 || sT2==32) //東方射撃　元のベクトル増舞台　移動位置
            {
                // Lays sTR1 bullets side by side. Each is shifted along (sin w, -cos w), which is
                // at right angles to angle w, by sTR2 times its distance from the middle index.
                // sTR1=3 with sTR2=10 gives shifts of -10, 0 and 10.
                for(g2=0;g2<sTR1;g2++)
                {
                    if(sN==1)			/* 通常の打ち込み */ { SetShot(spx+Mathf.Sin(w0*g.PAI/180)*(sTR2*(g2-(sTR1-1)/2.0f)),spy-Mathf.Cos(w0*g.PAI/180)*(sTR2*(g2-(sTR1-1)/2.0f)),stspeed,w0,sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType); }
                    else if(sN >= 2)	// 通常に加えて扇に打つ
                    {
                        for(k=0;k<sN;k++)
                        {
                            if(sWH==360){ sWH=sWH/sN*(sN-1);}
                            float ww=w0-sWH/2+k*sWH/(sN-1);
                            SetShot(spx+Mathf.Sin(ww*g.PAI/180)*(sTR2*(g2-(sTR1-1)/2.0f)),spy-Mathf.Cos(ww*g.PAI/180)*(sTR2*(g2-(sTR1-1)/2.0f)),
                            stspeed,ww,sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType);
                        }
                    }
                }
            }
            else if(sT2==41 || sT2==42) //角度固定射撃　違いによって誤差がでる　禁断症状
            {
                // Snaps the angle to the nearest multiple of sTR1, rounding half away from zero by
                // the sign of w0; with sTR1=15 and an angle of 37 the shot goes at 30. A zero
                // sTR1 divides by zero.
                if(sN==1)			/* 通常の打ち込み */ { SetShot(spx,spy,stspeed,(int)(w0/sTR1+(w0>=0 ? 0.5f :-0.5f))*sTR1,sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType); }
                else if(sN >= 2)	// 通常に加えて扇に打つ
                {
                    for(k=0;k<sN;k++)
                    {
                        if(sWH==360){ sWH=sWH/sN*(sN-1);}
                        // Rounding still follows the sign of the base w0, not the sign of each fan
                        // angle. With w0=10 and sTR1=15, a fan angle of -20 gives -0.83, which
                        // truncates to 0.
                        SetShot(spx,spy,stspeed,(int)((w0-sWH/2+k*sWH/(sN-1))/sTR1+(w0>=0 ? 0.5f :-0.5f))*sTR1,
                        sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType);
                    }
                }
            }
            else if(sT2==3 || sT2==4) //ランダム射撃
            {
                if(sN>=1)
                {
                    for(k=0;k<sN;k++)
                    {
                        // Each bullet gets its own speed factor (80+g.rand(41))/100, so a draw of
                        // 20 keeps stspeed. Its angle is base-sWH/2+g.rand(sWH+1), and the 360
                        // shrink is not applied here.
                        SetShot(spx,spy,stspeed*((80+g.rand(41))/100.0f),w0-sWH/2+g.rand(sWH+1),sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType);
                    }
                }
            }
            else if(sT2==13 || sT2==14) //通常射撃、元のベクトル増舞台
            {
                for(k=0;k<sN;k++)
                {
                    if(sN>=1)
                    {
                        // The angle and speed are drawn once per k and shared by that group's sTR1
                        // copies, which then slow by sTR2 each, as in codes 11 and 12.
                        float wrr=w0-sWH/2+g.rand(sWH+1);	//1回だけベクトル決定
                        float srr=stspeed*((80+g.rand(41))/100.0f);
                        for(g2=0;g2<sTR1;g2++) { SetShot(spx,spy,srr*(1-g2*sTR2),wrr,sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType);} //舞台
                    }
                }
            }
            else if(sT2==33 || sT2==34) //ランダム射撃 舞台
            {
                for(k=0;k<sN;k++)
                {
                    if(sN>=1)
                    {
                        float wrr=w0-sWH/2+g.rand(sWH+1);	//1回だけベクトル決定
                        float srr=stspeed*((80+g.rand(41))/100.0f);
                        // Uses the same side-by-side layout as codes 31 and 32, but along one
                        // random angle and speed per group, with no sTR2 slowdown.
                        for(g2=0;g2<sTR1;g2++) { SetShot(spx+Mathf.Sin(wrr*g.PAI/180)*(sTR2*(g2-(sTR1-1)/2.0f)),spy-Mathf.Cos(wrr*g.PAI/180)*(sTR2*(g2-(sTR1-1)/2.0f)),srr,wrr,sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType);} //舞台
                    }
                }
            }
        }
        // Repeats every pattern above with stw as the base angle instead of w0.
        if(sTR3>=0)
        {
            // Codes ending in 2 or 4 replace stw with the direction from the spawn point to
            // g.jiki[0], taken with Atan2 and converted by 180/g.PAI. This also overrides the
            // left-facing mirror.
            if(sT2%10==2 || sT2%10==4) { stw=Mathf.Atan2(g.jiki[0].py-spy,g.jiki[0].px-spx)*180/g.PAI; }  //自機狙い
            if(sT2==1 || sT2==2)  //通常射撃、元のベクトル減舞台
            {
                if(sN==1)			/* 通常の打ち込み */ { SetShot(spx,spy,stspeed,stw,sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType); }
                else if(sN >= 2)	// 通常に加えて扇に打つ
                {
                    for(k=0;k<sN;k++)
                    {
                        if(sWH==360){ sWH=sWH/sN*(sN-1);}
                        SetShot(spx,spy,stspeed,stw-sWH/2+k*sWH/(sN-1),sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType);
                    }
                }
            }
            else if(sT2==11 || sT2==12) //通常射撃、元のベクトル増舞台
            {
                for(g2=0;g2<sTR1;g2++)
                {
                    if(sN==1)			/* 通常の打ち込み */ { SetShot(spx,spy,stspeed*(1-g2*sTR2),stw,sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType); }
                    else if(sN >= 2)	// 通常に加えて扇に打つ
                    {
                        for(k=0;k<sN;k++)
                        {
                            if(sWH==360){ sWH=sWH/sN*(sN-1);}
                            SetShot(spx,spy,stspeed*(1-g2*sTR2),stw-sWH/2+k*sWH/(sN-1),sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType);
                        }
                    }
                }
            }
            else if(sT2==21 || sT2==22) //誤差射撃、通常ベクトル計算後ランダム
            {
                if(sN==1)			/* 通常の打ち込み */ { SetShot(spx,spy,stspeed,stw+(-5+g.rand(11))*sTR1/10.0f,sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType); }
                else if(sN >= 2)	// 通常に加えて扇に打つ
                {
                    for(k=0;k<sN;k++)
                    {
                        if(sWH==360){ sWH=sWH/sN*(sN-1);}
                        SetShot(spx,spy,stspeed,stw-sWH/2+k*sWH/(sN-1)+(-5+g.rand(11))*sTR1/10.0f,sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType);
                    }
                }
            }
            else if(sT2==31 || sT2==32) //東方射撃　元のベクトル増舞台　移動位置
            {
                for(g2=0;g2<sTR1;g2++)
                {
                    if(sN==1)			/* 通常の打ち込み */ { SetShot(spx+Mathf.Sin(stw*g.PAI/180)*(sTR2*(g2-(sTR1-1)/2.0f)),spy-Mathf.Cos(stw*g.PAI/180)*(sTR2*(g2-(sTR1-1)/2.0f)),stspeed,stw,sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType); }
                    else if(sN >= 2)	// 通常に加えて扇に打つ
                    {
                        for(k=0;k<sN;k++)
                        {
                            if(sWH==360){ sWH=sWH/sN*(sN-1);}
                            float ww=stw-sWH/2+k*sWH/(sN-1);
                            SetShot(spx+Mathf.Sin(ww*g.PAI/180)*(sTR2*(g2-(sTR1-1)/2.0f)),spy-Mathf.Cos(ww*g.PAI/180)*(sTR2*(g2-(sTR1-1)/2.0f)),
                            stspeed,ww,sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType);
                        }
                    }
                }
            }
            else if(sT2==41 || sT2==42) //角度固定射撃　違いによって誤差がでる　禁断症状
            {
                // Uses the same snapping as the sTR3<0 branch, applied to stw. The sign of stw
                // picks the rounding for every fan member.
                if(sN==1)			/* 通常の打ち込み */ { SetShot(spx,spy,stspeed,(int)(stw/sTR1+(stw>=0 ? 0.5f :-0.5f))*sTR1,sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType); }
                else if(sN >= 2)	// 通常に加えて扇に打つ
                {
                    for(k=0;k<sN;k++)
                    {
                        if(sWH==360){ sWH=sWH/sN*(sN-1);}
                        SetShot(spx,spy,stspeed,(int)((stw-sWH/2+k*sWH/(sN-1))/sTR1+(stw>=0 ? 0.5f :-0.5f))*sTR1,
                        sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType);
                    }
                }
            }
            else if(sT2==3 || sT2==4) //ランダム射撃
            {
                if(sN>=1)
                {
                    for(k=0;k<sN;k++)
                    {
                        SetShot(spx,spy,stspeed*((80+g.rand(41))/100.0f),stw-sWH/2+g.rand(sWH+1),sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType);
                    }
                }
            }
            else if(sT2==13 || sT2==14) //通常射撃、元のベクトル増舞台
            {
                for(k=0;k<sN;k++)
                {
                    if(sN>=1)
                    {
                        float wrr=stw-sWH/2+g.rand(sWH+1);	//1回だけベクトル決定
                        float srr=stspeed*((80+g.rand(41))/100.0f);
                        for(g2=0;g2<sTR1;g2++) { SetShot(spx,spy,srr*(1-g2*sTR2),wrr,sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType);} //舞台
                    }
                }
            }
            else if(sT2==33 || sT2==34) //ランダム射撃 舞台
            {
                for(k=0;k<sN;k++)
                {
                    if(sN>=1)
                    {
                        float wrr=stw-sWH/2+g.rand(sWH+1);	//1回だけベクトル決定
                        float srr=stspeed*((80+g.rand(41))/100.0f);
                        for(g2=0;g2<sTR1;g2++) { SetShot(spx+Mathf.Sin(wrr*g.PAI/180)*(sTR2*(g2-(sTR1-1)/2.0f)),spy-Mathf.Cos(wrr*g.PAI/180)*(sTR2*(g2-(sTR1-1)/2.0f)),srr,wrr,sta,stax,stay,stvw,sttime1,stcolor,sdamage,SDType);} //舞台
                    }
                }
            }
        }
        }
        }
    }

    /// <summary>
    /// Zeroes position, motion, attack, meters and counters. parentcode and childcode become -1, so
    /// childcode must be assigned again before BossShot or SetShot is used.
    /// </summary>
    public void InitMap()						/*---------------------- 初期設定 ---------------------*/
    {
        OnFlag='\0'; count=0; code=0; num=0; 						/* 再判定, フラグ */
        vx=0;vy=0;ax=0;ay=0;a=0;atvx=0;ratvx=0;
        px=0; py=0; SetCol(); 			/* 座標 */
        atvx=0; atvy=0; 		// 乗っている移動体の速度
        AttackFlag='\0'; attackmeter=0;		// 攻撃
        downsp=0; DataFlag=0; HitStopFlag='\0';
        redmeter=0;mutekimeter=0;		// 無敵メーター
        parentcode=-1; childcode=-1;
    }

    public void Items()  // アイテムをドロップする
    {
        int rnd=(int)(Random.value*100);
    }

    public void MoveMuteki() // 被ダメ時の後退移動
    {
        // Knockback grows as redmeter rises past 11. futtobi=5 with redmeter=21 gives
        // 5*(21-11)/10=5. The push is 0 when redmeter is 11 or less, hp is 0 or less, or hittype
        // is not 0.
        if(redmeter>11 && hp>0 && hittype==0) vx=futtobi*(redmeter-11)/10; else vx=0;
        vy=0;
        // Pushes away from g.jiki[0]: if it stands to the right, vx is made negative.
        if(g.jiki[0].px>px) vx=-vx;
        // With BHFlag set, the move goes through g.CharMovek, which receives position, fall speed
        // and block state by ref. Otherwise vx and vy are simply added to the position.
        if(BHFlag!=0)
        {
            g.CharMovek ( ref px,ref py,ref downsp,vx,vy,ref d1,ref JumpFlag,ref BlockFlag,ref blocknum,type,thisnum );
        }else{ px+=vx; py+=vy; }
    }

    public void FreeShot()					// 自由射撃
    {

    }
    public void FixShot()						// 固定射撃
    {

    }
    public void Setshotmeter()				// 硬直をセットする
    {

    }

    public void MoveAll() 						// 自分自身の座標移動を行なう
    {
        // Nothing moves while DataFlag is not 0.
        if(DataFlag==0)
        {
            // State 7 waits to appear. It becomes 1 once inside the view widened by half the
            // sprite size plus 16, or straight away when MapFlag>0, because && binds tighter than
            // ||.
            if(OnFlag==7)
            {
                SetCol();
                int CUT=16;
                if(px>g.MapX-sx/2-CUT && px<g.MapX+g.SCW+sx/2+CUT&&py>g.MapY-sy/2-CUT && py<g.MapY+g.SCREEN_HEIGHT+sy/2+CUT || MapFlag>0)
                        { OnFlag='\u0001'; Furimuki(); }
            }
            // The activation above has already set OnFlag to 1, so a newly activated object also
            // moves and hit-tests in this same call.
            if(OnFlag==g.DEAD)			/* 死亡時 */	{ MoveDie(); }
            else if(OnFlag==g.DEADBOSS){ MoveDieBoss(); }
            else if(OnFlag==1 || OnFlag==5)		/* 生存時 */
            {
                // bx and by keep the position from before MoveMain moves the object.
                bx=px;by=py;
                if(redmeter==0)	{ MoveMain(); }
                else		{ MoveMain(); }
                HitMain();
            }
        }
    }

    public void AllDraw()
    {


    }
    /*<---------------------クラス Monos---------------------*/
}
