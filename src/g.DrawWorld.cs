/*
 * Runs one step of the world map screen per call. It moves the player marker toward a target
 * derived from presentstage, draws the map, the stage or boss entries and the buttons into fixed
 * slots of win, and turns taps into changes of the static fields of g. BossSelectFlag picks one of
 * three modes that share the method: 0 for the stage map, 1 for the boss select list, 2 for the
 * timed boss intro driven by bossstartmeter. The target is recomputed at the top, before any tap
 * handler changes presentstage, so a new choice moves the player from the next call on.
 */
using UnityEngine;

public static partial class g{
    
    /// <summary>
    /// Counters such as bossstartmeter, wkmeter and wcmeter advance by one per call, so every
    /// timing in the intro and on the map is counted in calls. Nothing runs unless the gate below
    /// holds.
    /// </summary>
    public static void DrawWorld(){
        
        int i;
        int n;
        int jpx,jpy;
        
        // Runs while the map is the active window, while a fade back into the map is under way, or
        // during a fade into a stage or tutorial while windowmeter is below ENDMETER+16. In the
        // two fade cases d becomes true. Every tap handler below requires d to be false, so the
        // map keeps drawing during those fades but ignores taps.
        if(WindowFlag==WORLD || WindowFlag2==WWORLDIN  || ((WindowFlag2==WSTAGEIN || WindowFlag2==WTUTIN) && windowmeter<ENDMETER+16)){
            bool d;
            if(WindowFlag2==WWORLDIN || ((WindowFlag2==WSTAGEIN || WindowFlag2==WTUTIN) && windowmeter<ENDMETER+16)){
                d=true;
            }else{
                d=false;
            }
            
            // Each slot is stamped with its own index and with type WIN on every call, before any
            // slot is used below.
            for(i=0;i<MAX_WIN;i++){
                win[i].thisnum=i;
                win[i].type=WIN;
            }
            
            jpx=76;
            jpy=66;
            
            // These values are passed to Tap together with a window: ptx1 and pty1 for stage
            // markers, ptx2 and pty2 for boss entries, and t2 and t3 for window 126, whose last
            // assignments below leave 150 and 90. ptx3 and pty3 move a boss entry before its tap
            // test. chshift moves window 126 by -7 in py for each of its tap tests. t1 is taken
            // off a marker's py after its test.
            int ptx1,pty1,ptx2,pty2,ptx3,pty3,t1,t2,t3,chshift;
            t1=35;
            
            ptx1=180;
            pty1=116;
            ptx2=92;
            pty2=134;
            
            ptx3=-26;
            pty3=20;
            
            chshift=-7;
            
            t2=120;
            t3=51;
            
            t2=150;
            t3=90;
            
            float angle;
            
            
            // ptstagenum is the number of stage indices per world, so presentstage/ptstagenum
            // gives the world; e.g. stage 34 is in world 3. bilevel is the player's step per call
            // and twice the arrival tolerance. ss and shoukanl are the slot strides per boss entry
            // and per stage marker. gpx and gpy shift the boss entry badges.
            int ptstagenum=10;
            int bilevel=4;
            int ss=4;
            int shoukanl=10;
            int gpx=-67;
            int gpy=92;
            
            
            // spstage lies in 0 to 8 and picks the stage offered by the single marker of world 9.
            // E.g. nowday 15 and nowmon 6 give 21%9 = 3, and that marker then uses stage 3*10+5 =
            // 35.
            spstage=(nowday+nowmon)%9;
            
            // The goal of the player marker (wjmpx, wjmpy) is derived from presentstage on every
            // call. In boss select it sits 53 px left of the boss entry of world presentstage/10.
            // On the stage map it sits 39 px left of and 25 px above the stage point. The tap
            // handlers below change only presentstage and the x target, and the full target
            // follows on the next call.
            if(BossSelectFlag>0){
                wmpx=worldboss[presentstage/ptstagenum].px;
                wmpy=worldboss[presentstage/ptstagenum].py;
                wjmpx=wmpx-53;
                wjmpy=wmpy;
                
            }else{
                wmpx=worldstage[presentstage].px;
                wmpy=worldstage[presentstage].py;
                wjmpx=wmpx-39;
                wjmpy=wmpy-25;
            }
            
            
            // The marker has arrived when both axes are within bilevel/2 = 2 px of the goal: it
            // snaps onto the goal and stops running. The facing flag WRFlag is cleared. Unless
            // SpWorldFlag is set, the scroll direction then overrides it: TRUE for a negative
            // worldscroll, FALSE for a positive one.
            if(wjpx<=wjmpx+bilevel/2 && wjpx>=wjmpx-bilevel/2 && wjpy<=wjmpy+bilevel/2 && wjpy>=wjmpy-bilevel/2){
                wjpx=wjmpx;
                wjpy=wjmpy;
                WRunFlag=FALSE;
                WRFlag=FALSE;
                if(SpWorldFlag>0){
                }else{
                    if(worldscroll<0){
                        WRFlag=TRUE;
                    }
                    if(worldscroll>0){
                        WRFlag=FALSE;
                    }
                }
            }else{
                // Otherwise the marker takes one 4 px step along the straight line to the goal,
                // with Atan2 of dy and dx giving the direction in radians. E.g. from (100,200)
                // toward (200,150) the step is about (3.58,-1.79). WRFlag is FALSE while the
                // marker is at or left of the goal x and TRUE right of it, and a nonzero
                // worldscroll overrides that.
                angle=(float)Mathf.Atan2(wjmpy-wjpy,wjmpx-wjpx);
                wjpx+=bilevel*Mathf.Cos(angle);
                wjpy+=bilevel*Mathf.Sin(angle);
                WRunFlag=TRUE;
                if(wjpx<=wjmpx){
                    WRFlag=FALSE;
                }else{
                    WRFlag=TRUE;
                }
                if(worldscroll<0){
                    WRFlag=TRUE;
                }
                if(worldscroll>0){
                    WRFlag=FALSE;
                }
            }
            
            
            
            // The same arrival test runs again after the step, so a step that lands inside the
            // tolerance snaps in the same call. E.g. with goal x 100, a marker at 103 fails the
            // first test, the step brings it to 99, and this test snaps it to 100 and stops the
            // run.
            if(wjpx<=wjmpx+bilevel/2 && wjpx>=wjmpx-bilevel/2 && wjpy<=wjmpy+bilevel/2 && wjpy>=wjmpy-bilevel/2){
                wjpx=wjmpx;
                wjpy=wjmpy;
                WRunFlag=FALSE;
                WRFlag=FALSE;
                if(SpWorldFlag>0){
                }else{
                    if(worldscroll<0){
                        WRFlag=TRUE;
                    }
                    if(worldscroll>0){
                        WRFlag=FALSE;
                    }
                }
            }
            
            // When COL is set and the player is idle, slot 126 is placed 43 px right of and 56 px
            // above slot 0 and bobs with cos(timemeterall/10). This happens before the tap tests
            // below that read slot 126.
            if(COL&& WRunFlag==FALSE){
                n=126;
                win[n].px=win[0].px+43;
                win[n].py=win[0].py-56+3*Mathf.Cos(timemeterall/10f);
            }
            
            
            
            
            // Slot 10 is the full-screen backdrop: GWBACK in boss select, GWMAP1 on the stage map.
            // While worldscroll is nonzero the backdrop is moved sideways from the centre by
            // worldscroll.
            n=10;
            win[n].OnFlag=TRUE;
            
            if(BossSelectFlag>0){
                win[n].gr=GWBACK;
            }else{
                win[n].gr=GWMAP1;
            }
            
            win[n].animp=0;
            if(worldscroll>0 || worldscroll<0){
                win[n].px=fx/2+worldscroll;
            }else{
                win[n].px=fx/2;
            }
            win[n].py=fy/2;
            win[n].DrawSprited();
            
            // The title and the world number appear only on the stage map and only while it is not
            // scrolling. The number uses GNUMBER frame presentworld+1, e.g. frame 3 for world 2,
            // and frame 15 for world 9 and above.
            if(BossSelectFlag>0){
            }else{
                n=12;
                if(worldscroll==0){
                    win[n].OnFlag=TRUE;
                    win[n].gr=GFONT;
                    win[n].animp=6;
                    win[n].px=fx/2;
                    win[n].py=28;
                    win[n].DrawSprited();
                }
                
                n=13;
                if(worldscroll==0){
                    win[n].OnFlag=TRUE;
                    win[n].gr=GNUMBER;
                    if(presentworld>=9){
                        win[n].animp=15;
                    }else{
                        win[n].animp=presentworld+1;
                    }
                    win[n].px=fx/2+68;
                    win[n].py=26;
                    win[n].DrawSprited();
                }
            }

            // UpTime runs on each call where timemeterall is a multiple of 60.
            if(timemeterall%60==0){
                UpTime();
            }
            
            
            // Boss intro clock: bossstartmeter rises by one per call while BossStartFlag is set.
            // At 20, BossSelectFlag becomes 2, which moves drawing into the intro branch below.
            // Slots 130 and 131 are two GBOSSWALL halves, tinted opaque on every call.
            if(BossStartFlag==true){
                
                bossstartmeter++;
                
                if(bossstartmeter==20){
                    
                    BossSelectFlag=2;
                    
                }
                
                n=130;
                win[n].OnFlag=TRUE;
                win[n].gr=GBOSSWALL;
                win[n].animp=0;
                win[n].px=fx/2;
                // The lower half slides 20 px per call from py 600 and rests at 360 from call 12.
                // From call 32 it slides back, e.g. 400 at call 34, and stops at 440 from call 36.
                win[n].py=600-bossstartmeter*20;
                if(win[n].py<=360){
                    win[n].py=360;
                }
                if(bossstartmeter>=32){
                    win[n].py=360+(bossstartmeter-32)*20;
                    if(win[n].py>440){
                        win[n].py=440;
                    }
                }
                rendererwin[n].color=new Color(1,1,1,1);
                win[n].DrawSprited();
                
                n=131;
                win[n].OnFlag=TRUE;
                win[n].gr=GBOSSWALL;
                win[n].animp=0;
                win[n].px=fx/2;
                // The upper half mirrors it: from -120 it rests at 120 from call 12, then from
                // call 32 moves back, e.g. 80 at call 34, stopping at 40. It is drawn with
                // DrawTurnSprited, while the lower half uses DrawSprited.
                win[n].py=-120+bossstartmeter*20;
                if(win[n].py>=120){
                    win[n].py=120;
                }
                if(bossstartmeter>=32){
                    win[n].py=120-(bossstartmeter-32)*20;
                    if(win[n].py<40){
                        win[n].py=40;
                    }
                }
                rendererwin[n].color=new Color(1,1,1,1);
                win[n].DrawTurnSprited();
                
            }
            
            
            // Intro branch. bp is refilled on every call with ten rows of four values, one row per
            // bossworld, which the parameter panels read further down. The first column holds
            // values from 137 to 175; the other columns hold values below 100.
            if(BossSelectFlag==2){
                
                
                bp[0,0]=158;
                bp[0,1]=48;
                bp[0,2]=27;
                bp[0,3]=29;
                
                bp[1,0]=137;
                bp[1,1]=32;
                bp[1,2]=35;
                bp[1,3]=31;
                
                bp[2,0]=156;
                bp[2,1]=49;
                bp[2,2]=51;
                bp[2,3]=38;
                
                bp[3,0]=169;
                bp[3,1]=56;
                bp[3,2]=47;
                bp[3,3]=45;
                
                bp[4,0]=165;
                bp[4,1]=47;
                bp[4,2]=60;
                bp[4,3]=62;
                
                bp[5,0]=164;
                bp[5,1]=52;
                bp[5,2]=66;
                bp[5,3]=78;
                
                bp[6,0]=175;
                bp[6,1]=60;
                bp[6,2]=80;
                bp[6,3]=67;
                
                bp[7,0]=162;
                bp[7,1]=51;
                bp[7,2]=77;
                bp[7,3]=71;
                
                bp[8,0]=155;
                bp[8,1]=44;
                bp[8,2]=99;
                bp[8,3]=66;
                
                bp[9,0]=160;
                bp[9,1]=50;
                bp[9,2]=64;
                bp[9,3]=56;
                
                
                
                // boendtime delays the first parameter panel, so it starts sliding in at call 40.
                int boendtime=40;
                
                // bossworld is presentworld, which the handler that started the intro set from
                // presentstage/10. It selects both the choreography below and the bp row.
                int bossworld=presentworld;
                
                // Slot 30 is a full-screen GDARKBLUE layer tinted by the tens of presentstage;
                // e.g. stage 35 falls in the below-40 case, and stage 90 or above takes the last
                // tint.
                n=30;
                win[n].OnFlag=TRUE;
                win[n].gr=GDARKBLUE;
                win[n].animp=0;
                win[n].px=fx/2;
                win[n].py=fy/2;
                
                if(presentstage<10){
                    rendererwin[n].color=new Color(62f/255,82f/255,105f/255,1);
                }else if(presentstage<20){
                    rendererwin[n].color=new Color(209f/255,116f/255,160f/255,1);
                }else if(presentstage<30){
                    rendererwin[n].color=new Color(0f/255,96f/255,191f/255,1);
                }else if(presentstage<40){
                    rendererwin[n].color=new Color(0f/255,122f/255,35f/255,1);
                }else if(presentstage<50){
                    rendererwin[n].color=new Color(77f/255,26f/255,126f/255,1);
                }else if(presentstage<60){
                    rendererwin[n].color=new Color(135f/255,18f/255,117f/255,1);
                }else if(presentstage<70){
                    rendererwin[n].color=new Color(115f/255,0f/255,0f/255,1);
                }else if(presentstage<80){
                    rendererwin[n].color=new Color(115f/255,179f/255,186f/255,1);
                }else if(presentstage<90){
                    rendererwin[n].color=new Color(117f/255,77f/255,25f/255,1);
                }else{
                    rendererwin[n].color=new Color(35f/255,40f/255,50f/255,1);
                }
                
                
                win[n].DrawSprited();
                
                
                // Per-world choreography. Slot 31 shows the boss from sheet GBASICALL+bossworld,
                // with animp following a schedule in calls. The intro ends at call 450, so the
                // last case, below 2220, covers the rest of it.
                if(bossworld==0){
                    
                    n=31;
                    win[n].OnFlag=TRUE;
                    win[n].gr=GBASICALL+bossworld;
                    win[n].px=fx/2;
                    win[n].py=fy/2;
                    
                    // For the first 100 calls the frame cycles through 0 to 7, changing every 4
                    // calls; e.g. call 37 gives 9%8 = 1. Fixed frames follow, with short flashes
                    // of frame 11 at calls 180 and 197.
                    if(bossstartmeter<100){
                        win[n].animp=(bossstartmeter/4)%8;
                    }else if(bossstartmeter<140){
                        win[n].animp=8;
                    }else if(bossstartmeter<180){
                        win[n].animp=9;
                    }else if(bossstartmeter<183){
                        win[n].animp=11;
                    }else if(bossstartmeter<197){
                        win[n].animp=9;
                    }else if(bossstartmeter<200){
                        win[n].animp=11;
                    }else if(bossstartmeter<230){
                        win[n].animp=9;
                    }else if(bossstartmeter<260){
                        win[n].animp=15;
                    }else if(bossstartmeter<300){
                        win[n].animp=14;
                    }else if(bossstartmeter<2220){
                        win[n].animp=13;
                    }
                    
                    win[n].DrawTurnSprited();
                    
                    // Slot 32 launches at call 180 and slot 33 at call 197. Both start 40 px left
                    // of centre and move 6 px further left each call, slot 32 at py fy/2+3 and
                    // slot 33 at fy/2-13. E.g. slot 32 is at fx/2-100 at call 190.
                    n=32;
                    if(bossstartmeter>=180){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMABS;
                        win[n].animp=0;
                        win[n].px=fx/2-40-(bossstartmeter-180)*6;
                        win[n].py=fy/2+3;
                        win[n].DrawTurnSprited();
                    }
                    
                    n=33;
                    if(bossstartmeter>=197){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMABS;
                        win[n].animp=0;
                        win[n].px=fx/2-40-(bossstartmeter-197)*6;
                        win[n].py=fy/2-13;
                        win[n].DrawTurnSprited();
                    }
                    
                    // Slot 34 appears from call 300 at a fixed point. Its four frames cycle one
                    // per 3 calls through (bossstartmeter/3)%4.
                    n=34;
                    if(bossstartmeter>=300){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GDASHEF;
                        win[n].animp=(bossstartmeter/3)%4+0;
                        win[n].px=fx/2-11;
                        win[n].py=fy/2+2;
                        win[n].DrawTurnSprited();
                    }
                    
                    
                }else if(bossworld==1){
                    
                    n=31;
                    win[n].OnFlag=TRUE;
                    win[n].gr=GBASICALL+bossworld;
                    win[n].px=fx/2;
                    win[n].py=fy/2;
                    
                    // World 1 switches to fixed frames after 70 calls of the cycling frames
                    // instead of 100.
                    if(bossstartmeter<70){
                        win[n].animp=(bossstartmeter/4)%8;
                    }else if(bossstartmeter<100){
                        win[n].animp=8;
                    }else if(bossstartmeter<130){
                        win[n].animp=9;
                    }else if(bossstartmeter<133){
                        win[n].animp=11;
                    }else if(bossstartmeter<147){
                        win[n].animp=9;
                    }else if(bossstartmeter<150){
                        win[n].animp=11;
                    }else if(bossstartmeter<170){
                        win[n].animp=9;
                    }else if(bossstartmeter<260){
                        win[n].animp=13;
                    }else if(bossstartmeter<270){
                        win[n].animp=13;
                    }else if(bossstartmeter<310){
                        win[n].animp=9;
                    }else if(bossstartmeter<2220){
                        win[n].animp=13;
                    }
                    win[n].DrawTurnSprited();
                    
                    
                    // Two shots leave at calls 130 and 147 and move 9 px left per call. Their py
                    // falls by the square of elapsed calls divided by 20 and by 14; e.g. at call
                    // 150 slot 32 is 180 px left of its launch point with py 20 below it. Frames
                    // cycle 0 to 15 through bossstartmeter%16.
                    n=32;
                    if(bossstartmeter>=130){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAJC;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-40-(bossstartmeter-130)*9;
                        win[n].py=fy/2+8-(bossstartmeter-130)*(bossstartmeter-130)/20f;
                        win[n].DrawTurnSprited();
                    }
                    
                    n=33;
                    if(bossstartmeter>=147){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAJC;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-40-(bossstartmeter-147)*9;
                        win[n].py=fy/2-3-(bossstartmeter-147)*(bossstartmeter-147)/14f;
                        win[n].DrawTurnSprited();
                    }
                    
                    // From call 260, slots 32 and 33 are given a second path after the blocks
                    // above have already set and drawn them. Both curve left with growing speed,
                    // one changing py by -2 per call and the other by +2. Slot 35 follows a faster
                    // leftward curve on the centre line.
                    n=32;
                    if(bossstartmeter>=260){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAJC;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-40-(bossstartmeter-260)*2-(bossstartmeter-260)*(bossstartmeter-260)/6f;
                        win[n].py=fy/2+3-(bossstartmeter-260)*2;
                        win[n].DrawTurnSprited();
                    }
                    n=33;
                    if(bossstartmeter>=260){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAJC;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-40-(bossstartmeter-260)*2-(bossstartmeter-260)*(bossstartmeter-260)/6f;
                        win[n].py=fy/2+3+(bossstartmeter-260)*2;
                        win[n].DrawTurnSprited();
                    }
                    
                    n=35;
                    if(bossstartmeter>=260){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAJC;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-40-(bossstartmeter-260)*5-(bossstartmeter-260)*(bossstartmeter-260)/12f;
                        win[n].py=fy/2+3;
                        win[n].DrawTurnSprited();
                    }
                    
                    
                    // Slot 34 sparkles from call 170 to 260 and again from call 310. The frame
                    // (100000-bossstartmeter)%16 counts down as the clock rises, e.g. 6 at call
                    // 170 and 5 at call 171. The large constant keeps the operand positive.
                    n=34;
                    if((bossstartmeter>=170 && bossstartmeter<=260) || bossstartmeter>=310){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GKIRA;
                        win[n].animp=(100000-bossstartmeter)%16;
                        win[n].px=fx/2-11-11;
                        win[n].py=fy/2+2;
                        win[n].DrawSprited();
                    }
                    
                    
                }else if(bossworld==2){
                    
                    
                    n=31;
                    win[n].OnFlag=TRUE;
                    win[n].gr=GBASICALL+bossworld;
                    win[n].px=fx/2;
                    win[n].py=fy/2;
                    
                    if(bossstartmeter<100){
                        win[n].animp=(bossstartmeter/4)%8;
                    }else if(bossstartmeter<140){
                        win[n].animp=8;
                    }else if(bossstartmeter<180){
                        win[n].animp=8;
                    }else if(bossstartmeter<183){
                        win[n].animp=10;
                    }else if(bossstartmeter<197){
                        win[n].animp=8;
                    }else if(bossstartmeter<210){
                        win[n].animp=10;
                    }else if(bossstartmeter<230){
                        win[n].animp=8;
                    }else if(bossstartmeter<235){
                        win[n].animp=13;
                    }else if(bossstartmeter<239){
                        win[n].animp=14;
                    }else if(bossstartmeter<243){
                        win[n].animp=15;
                    }else if(bossstartmeter<250){
                        win[n].animp=13;
                    }else if(bossstartmeter<254){
                        win[n].animp=14;
                    }else if(bossstartmeter<258){
                        win[n].animp=15;
                    }else if(bossstartmeter<265){
                        win[n].animp=13;
                    }else if(bossstartmeter<269){
                        win[n].animp=14;
                    }else if(bossstartmeter<273){
                        win[n].animp=15;
                    }else if(bossstartmeter<280){
                        win[n].animp=13;
                    }else if(bossstartmeter<284){
                        win[n].animp=14;
                    }else if(bossstartmeter<288){
                        win[n].animp=15;
                    }else if(bossstartmeter<295){
                        win[n].animp=13;
                    }else if(bossstartmeter<299){
                        win[n].animp=14;
                    }else if(bossstartmeter<308){
                        win[n].animp=15;
                    }else if(bossstartmeter<2220){
                        win[n].animp=13;
                    }
                    
                    win[n].DrawTurnSprited();
                    
                    // World 2 shots start 70 px left of centre, launch at calls 180 and 197 on the
                    // same line, and move 8 px left per call.
                    n=32;
                    if(bossstartmeter>=180){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAHD;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-70-(bossstartmeter-180)*8;
                        win[n].py=fy/2+3;
                        win[n].DrawTurnSprited();
                    }
                    
                    n=33;
                    if(bossstartmeter>=197){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAHD;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-70-(bossstartmeter-197)*8;
                        win[n].py=fy/2+3;
                        win[n].DrawTurnSprited();
                    }
                    
                    // Slot 34 is a GFIRELOOP effect shown from call 100 to 210 and tinted orange.
                    // Its alpha rises by 0.01 per call (e.g. 0.5 at call 150), holds at 0.7 from
                    // 170 to 200, then drops by 1/15 per call to about 0.03 at 210. Its frames
                    // follow bossstartmeter%32.
                    n=34;
                    if(bossstartmeter>=100 && bossstartmeter<=210){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GFIRELOOP;
                        win[n].animp=bossstartmeter%32*1;
                        win[n].px=fx/2;
                        win[n].py=fy/2-14;
                        if(bossstartmeter<170){
                            rendererwin[n].color=new Color(255f/255,102f/255,0f/255,(bossstartmeter-100)/100f);
                        }else if(bossstartmeter<=200){
                            rendererwin[n].color=new Color(255f/255,102f/255,0f/255,0.7f);
                        }else{
                            rendererwin[n].color=new Color(255f/255,102f/255,0f/255,0.7f-(bossstartmeter-200)/15f);
                        }
                        win[n].DrawSprited();
                    }
                    
                    
                    
                }else if(bossworld==3){
                    
                    n=31;
                    win[n].OnFlag=TRUE;
                    win[n].gr=GBASICALL+bossworld;
                    win[n].px=fx/2;
                    win[n].py=fy/2;
                    
                    if(bossstartmeter<100){
                        win[n].animp=(bossstartmeter/4)%8;
                    }else if(bossstartmeter<130){
                        win[n].animp=8;
                    }else if(bossstartmeter<160){
                        win[n].animp=9;
                    }else if(bossstartmeter<165){
                        win[n].animp=11;
                    }else if(bossstartmeter<190){
                        win[n].animp=9;
                    }else if(bossstartmeter<220){
                        win[n].animp=13;
                    }else if(bossstartmeter<225){
                        win[n].animp=14;
                    }else if(bossstartmeter<230){
                        win[n].animp=13;
                    }else if(bossstartmeter<235){
                        win[n].animp=14;
                    }else if(bossstartmeter<240){
                        win[n].animp=13;
                    }else if(bossstartmeter<245){
                        win[n].animp=14;
                    }else if(bossstartmeter<250){
                        win[n].animp=13;
                    }else if(bossstartmeter<255){
                        win[n].animp=14;
                    }else if(bossstartmeter<260){
                        win[n].animp=13;
                    }else if(bossstartmeter<265){
                        win[n].animp=14;
                    }else if(bossstartmeter<315){
                        win[n].animp=13;
                    }else if(bossstartmeter<2220){
                        win[n].animp=14;
                    }
                    
                    win[n].DrawTurnSprited();
                    
                    // World 3 fires six GTAMACB shots, at calls 160, 220, 230, 240, 250 and 260,
                    // each living about 50 calls. Slot 32 serves twice in windows that do not
                    // overlap. With t calls since launch, px = fx/2-40-16.5t+t*t/3 runs left until
                    // t is about 24.75, some 204 px out, then comes back to about 8 px right of
                    // the launch point at t = 50.
                    n=32;
                    if(bossstartmeter>=160 && bossstartmeter<=210){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMACB;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-40-(bossstartmeter-160)*16.5f+(bossstartmeter-160)*(bossstartmeter-160)/3f;
                        win[n].py=fy/2;
                        win[n].DrawSprited();
                    }
                    
                    n=33;
                    if(bossstartmeter>=220 && bossstartmeter<=270){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMACB;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-40-(bossstartmeter-220)*16.5f+(bossstartmeter-220)*(bossstartmeter-220)/3f;
                        // py swings by a sine of elapsed calls, with amplitude 80 or 40, and
                        // successive shots take opposite signs.
                        win[n].py=fy/2+80f*Mathf.Sin((bossstartmeter-220)/50f*PAI);
                        win[n].DrawSprited();
                    }
                    
                    n=34;
                    if(bossstartmeter>=230 && bossstartmeter<=280){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMACB;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-40-(bossstartmeter-230)*16.5f+(bossstartmeter-230)*(bossstartmeter-230)/3f;
                        win[n].py=fy/2-80f*Mathf.Sin((bossstartmeter-230)/50f*PAI);
                        win[n].DrawSprited();
                    }
                    
                    n=35;
                    if(bossstartmeter>=240 && bossstartmeter<=290){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMACB;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-40-(bossstartmeter-240)*16.5f+(bossstartmeter-240)*(bossstartmeter-240)/3f;
                        win[n].py=fy/2+40f*Mathf.Sin((bossstartmeter-240)/50f*PAI);
                        win[n].DrawSprited();
                    }
                    
                    n=36;
                    if(bossstartmeter>=250 && bossstartmeter<=300){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMACB;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-40-(bossstartmeter-250)*16.5f+(bossstartmeter-250)*(bossstartmeter-250)/3f;
                        win[n].py=fy/2-40f*Mathf.Sin((bossstartmeter-250)/50f*PAI);
                        win[n].DrawSprited();
                    }
                    
                    n=32;
                    if(bossstartmeter>=260 && bossstartmeter<=310){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMACB;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-40-(bossstartmeter-260)*16.5f+(bossstartmeter-260)*(bossstartmeter-260)/3f;
                        win[n].py=fy/2;
                        win[n].DrawSprited();
                    }
                    
                    
                    
                }else if(bossworld==4){
                    
                    
                    n=31;
                    win[n].OnFlag=TRUE;
                    win[n].gr=GBASICALL+bossworld;
                    win[n].px=fx/2;
                    win[n].py=fy/2;
                    
                    if(bossstartmeter<100){
                        win[n].animp=(bossstartmeter/4)%8;
                    }else if(bossstartmeter<130){
                        win[n].animp=8;
                    }else if(bossstartmeter<160){
                        win[n].animp=9;
                    }else if(bossstartmeter<276){
                        win[n].animp=13;
                    }else if(bossstartmeter<295){
                        win[n].animp=14;
                    }else if(bossstartmeter<315){
                        win[n].animp=9;
                    }else if(bossstartmeter<2220){
                        win[n].animp=14;
                    }
                    
                    win[n].DrawTurnSprited();
                    
                    // World 4's two GTAMAEC shots circle the centre from call 160 to 276 at
                    // opposite points of an ellipse with radii 110 and 50. They fade in over their
                    // first 10 calls, e.g. alpha 0.5 at call 165. From call 277 they fly outward 8
                    // px per call along the centre line, slot 32 to the right and slot 33 to the
                    // left, keeping the opaque tint set during the orbit.
                    n=32;
                    if(bossstartmeter>=160 && bossstartmeter<=276){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAEC;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-110f*Mathf.Cos((bossstartmeter-160)/40f*PAI);
                        win[n].py=fy/2+50f*Mathf.Sin((bossstartmeter-160)/40f*PAI);
                        if(bossstartmeter<170){
                            rendererwin[n].color=new Color(1,1,1,(bossstartmeter-160)/10f);
                        }else{
                            rendererwin[n].color=new Color(1,1,1,1);
                        }
                        win[n].DrawSprited();
                    }else if(bossstartmeter>=276){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAEC;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2+110+(bossstartmeter-276)*8;
                        win[n].py=fy/2;
                        win[n].DrawSprited();
                    }
                    
                    n=33;
                    if(bossstartmeter>=160 && bossstartmeter<=276){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAEC;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2+110f*Mathf.Cos((bossstartmeter-160)/40f*PAI);
                        win[n].py=fy/2-50f*Mathf.Sin((bossstartmeter-160)/40f*PAI);
                        if(bossstartmeter<170){
                            rendererwin[n].color=new Color(1,1,1,(bossstartmeter-160)/10f);
                        }else{
                            rendererwin[n].color=new Color(1,1,1,1);
                        }
                        win[n].DrawSprited();
                    }else if(bossstartmeter>=276){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAEC;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-110-(bossstartmeter-276)*8;
                        win[n].py=fy/2;
                        win[n].DrawSprited();
                    }
                    
                    
                    // Slot 34 sparkles from call 315, using the same count-down frame as in world
                    // 1.
                    n=34;
                    if(bossstartmeter>=315){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GKIRA;
                        win[n].animp=(100000-bossstartmeter)%16;
                        win[n].px=fx/2-11-11;
                        win[n].py=fy/2+11;
                        win[n].DrawSprited();
                    }
                    
                    
                    
                }else if(bossworld==5){
                    
                    n=31;
                    win[n].OnFlag=TRUE;
                    win[n].gr=GBASICALL+bossworld;
                    win[n].px=fx/2;
                    win[n].py=fy/2;
                    
                    if(bossstartmeter<100){
                        win[n].animp=(bossstartmeter/4)%8;
                    }else if(bossstartmeter<110){
                        win[n].animp=8;
                    }else if(bossstartmeter<120){
                        win[n].animp=10;
                    }else if(bossstartmeter<140){
                        win[n].animp=8;
                    }else if(bossstartmeter<180){
                        win[n].animp=9;
                    }else if(bossstartmeter<190){
                        win[n].animp=11;
                    }else if(bossstartmeter<210){
                        win[n].animp=9;
                    }else if(bossstartmeter<220){
                        win[n].animp=8;
                    }else if(bossstartmeter<315){
                        win[n].animp=13;
                    }else if(bossstartmeter<2220){
                        win[n].animp=11;
                    }
                    win[n].DrawTurnSprited();
                    
                    
                    
                    // World 5: slot 32 carries a bomb 10 px left per call from call 110, reaching
                    // 330 px left of centre at call 139. From call 140 to 153 the same slot shows
                    // GEFBOMB frames 0 to 13 at fx/2-340.
                    n=32;
                    if(bossstartmeter>=110 && bossstartmeter<140){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMABOMB;
                        win[n].animp=(bossstartmeter/3)%4;
                        win[n].px=fx/2-40-(bossstartmeter-110)*10;
                        win[n].py=fy/2+0;
                        win[n].DrawSprited();
                    }
                    
                    if(bossstartmeter>=140 && bossstartmeter<154){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GEFBOMB;
                        win[n].animp=(bossstartmeter-140)%16;
                        win[n].px=fx/2-40-300;
                        win[n].py=fy/2+0;
                        win[n].DrawSprited();
                    }
                    
                    // Slots 33, 34 and 35 throw three bombs from call 180 that move left 1, 3 and
                    // 5 px per call. Their py = 173+0.3(t-195)^2 reaches its least value, 173, at
                    // call 195; e.g. it is 240.5 at call 180. At call ax = 213 the bombs freeze at
                    // py 270.2 and at 33, 99 and 165 px left of the launch point.
                    n=33;
                    if(bossstartmeter>=180 && bossstartmeter<280){
                        int ax=213;
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMABOMB;
                        
                        // The bomb frame stays 0 until call 250, then cycles through four frames,
                        // one per 3 calls, until the blast.
                        if(bossstartmeter<250){
                            win[n].animp=0;
                        }else{
                            win[n].animp=(bossstartmeter/3)%4;
                        }
                        
                        if(bossstartmeter<ax){
                            win[n].px=fx/2-40-(bossstartmeter-180)*1;
                            win[n].py=173+(bossstartmeter-195)*(bossstartmeter-195)*0.3f;
                        }else{
                            win[n].px=fx/2-40-(ax-180)*1;
                            win[n].py=173+(ax-195)*(ax-195)*0.3f;
                        }
                        win[n].DrawSprited();
                    }else if(bossstartmeter>=280 && bossstartmeter<280+16){
                        int ax=213;
                        win[n].OnFlag=TRUE;
                        win[n].gr=GEFBOMB;
                        win[n].animp=(bossstartmeter-280)%16;
                        win[n].px=fx/2-40-(ax-180)*1;
                        win[n].py=173+(ax-195)*(ax-195)*0.3f;
                        win[n].DrawSprited();
                    }
                    
                    n=34;
                    if(bossstartmeter>=180 && bossstartmeter<280){
                        int ax=213;
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMABOMB;
                        
                        if(bossstartmeter<250){
                            win[n].animp=0;
                        }else{
                            win[n].animp=(bossstartmeter/3)%4;
                        }
                        
                        if(bossstartmeter<ax){
                            win[n].px=fx/2-40-(bossstartmeter-180)*3;
                            win[n].py=173+(bossstartmeter-195)*(bossstartmeter-195)*0.3f;
                        }else{
                            win[n].px=fx/2-40-(ax-180)*3;
                            win[n].py=173+(ax-195)*(ax-195)*0.3f;
                        }
                        win[n].DrawSprited();
                    }else if(bossstartmeter>=280 && bossstartmeter<280+16){
                        int ax=213;
                        win[n].OnFlag=TRUE;
                        win[n].gr=GEFBOMB;
                        win[n].animp=(bossstartmeter-280)%16;
                        win[n].px=fx/2-40-(ax-180)*3;
                        win[n].py=173+(ax-195)*(ax-195)*0.3f;
                        win[n].DrawSprited();
                    }
                    
                    
                    n=35;
                    if(bossstartmeter>=180 && bossstartmeter<280){
                        int ax=213;
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMABOMB;
                        
                        if(bossstartmeter<250){
                            win[n].animp=0;
                        }else{
                            win[n].animp=(bossstartmeter/3)%4;
                        }
                        
                        if(bossstartmeter<ax){
                            win[n].px=fx/2-40-(bossstartmeter-180)*5;
                            win[n].py=173+(bossstartmeter-195)*(bossstartmeter-195)*0.3f;
                        }else{
                            win[n].px=fx/2-40-(ax-180)*5;
                            win[n].py=173+(ax-195)*(ax-195)*0.3f;
                        }
                        win[n].DrawSprited();
                    }else if(bossstartmeter>=280 && bossstartmeter<280+16){
                        int ax=213;
                        win[n].OnFlag=TRUE;
                        win[n].gr=GEFBOMB;
                        win[n].animp=(bossstartmeter-280)%16;
                        win[n].px=fx/2-40-(ax-180)*5;
                        win[n].py=173+(ax-195)*(ax-195)*0.3f;
                        win[n].DrawSprited();
                    }
                    
                    
                    
                }else if(bossworld==6){
                    
                    // World 6 moves the boss itself. It stays centred until call 220. Then px =
                    // fx/2-0.3(t-220)^2 slides it left, about 456 px by call 259. At call 260 it
                    // jumps to 907.5 px right of centre, and 0.3(315-t)^2 brings it back to the
                    // centre at call 315.
                    n=31;
                    if(bossstartmeter<220){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GBASICALL+bossworld;
                        win[n].px=fx/2;
                        win[n].py=fy/2;
                    }else if(bossstartmeter<260){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GBASICALL+bossworld;
                        win[n].px=fx/2-(bossstartmeter-220)*(bossstartmeter-220)*0.3f;
                        win[n].py=fy/2;
                    }else if(bossstartmeter<315){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GBASICALL+bossworld;
                        win[n].px=fx/2+(315-bossstartmeter)*(315-bossstartmeter)*0.3f;
                        win[n].py=fy/2;
                    }else{
                        win[n].OnFlag=TRUE;
                        win[n].gr=GBASICALL+bossworld;
                        win[n].px=fx/2;
                        win[n].py=fy/2;
                    }
                    
                    
                    if(bossstartmeter<100){
                        win[n].animp=(bossstartmeter/4)%8;
                    }else if(bossstartmeter<120){
                        win[n].animp=8;
                    }else if(bossstartmeter<140){
                        win[n].animp=10;
                    }else if(bossstartmeter<145){
                        win[n].animp=8;
                    }else if(bossstartmeter<165){
                        win[n].animp=9;
                    }else if(bossstartmeter<185){
                        win[n].animp=11;
                    }else if(bossstartmeter<220){
                        win[n].animp=13;
                    }else if(bossstartmeter<315){
                        win[n].animp=14;
                    }else if(bossstartmeter<2220){
                        win[n].animp=11;
                    }
                    win[n].DrawTurnSprited();
                    
                    
                    
                    // Seven GTAMAURV shots in slots 32 to 38 leave 3 calls apart from call 120.
                    // They move left 11 px per call on one line at py fy/2-10.
                    n=32;
                    if(bossstartmeter>=120){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAURV;
                        win[n].animp=0*1;
                        win[n].px=fx/2-40-(bossstartmeter-120)*11;
                        win[n].py=fy/2-10;
                        win[n].DrawTurnSprited();
                    }
                    
                    n=33;
                    if(bossstartmeter>=123){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAURV;
                        win[n].animp=0*1;
                        win[n].px=fx/2-40-(bossstartmeter-123)*11;
                        win[n].py=fy/2-10;
                        win[n].DrawTurnSprited();
                    }
                    
                    n=34;
                    if(bossstartmeter>=126){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAURV;
                        win[n].animp=0*1;
                        win[n].px=fx/2-40-(bossstartmeter-126)*11;
                        win[n].py=fy/2-10;
                        win[n].DrawTurnSprited();
                    }
                    
                    n=35;
                    if(bossstartmeter>=129){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAURV;
                        win[n].animp=0*1;
                        win[n].px=fx/2-40-(bossstartmeter-129)*11;
                        win[n].py=fy/2-10;
                        win[n].DrawTurnSprited();
                    }
                    
                    n=36;
                    if(bossstartmeter>=132){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAURV;
                        win[n].animp=0*1;
                        win[n].px=fx/2-40-(bossstartmeter-132)*11;
                        win[n].py=fy/2-10;
                        win[n].DrawTurnSprited();
                    }
                    
                    n=37;
                    if(bossstartmeter>=135){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAURV;
                        win[n].animp=0*1;
                        win[n].px=fx/2-40-(bossstartmeter-135)*11;
                        win[n].py=fy/2-10;
                        win[n].DrawTurnSprited();
                    }
                    
                    n=38;
                    if(bossstartmeter>=138){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAURV;
                        win[n].animp=0*1;
                        win[n].px=fx/2-40-(bossstartmeter-138)*11;
                        win[n].py=fy/2-10;
                        win[n].DrawTurnSprited();
                    }
                    
                    
                    
                    
                    // From call 165 a second volley, again 3 calls apart, sets slots 32 to 38
                    // again after the blocks above. The shots fan out with py slopes of -3, -2,
                    // -1, 0, +1, +2 and +3 px per call.
                    n=32;
                    if(bossstartmeter>=165){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAURV;
                        win[n].animp=0*1;
                        win[n].px=fx/2-40-(bossstartmeter-165)*11;
                        win[n].py=fy/2-10-(bossstartmeter-165)*3;
                        win[n].DrawTurnSprited();
                    }
                    
                    n=33;
                    if(bossstartmeter>=168){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAURV;
                        win[n].animp=0*1;
                        win[n].px=fx/2-40-(bossstartmeter-168)*11;
                        win[n].py=fy/2-10-(bossstartmeter-168)*2;
                        win[n].DrawTurnSprited();
                    }
                    
                    n=34;
                    if(bossstartmeter>=171){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAURV;
                        win[n].animp=0*1;
                        win[n].px=fx/2-40-(bossstartmeter-171)*11;
                        win[n].py=fy/2-10-(bossstartmeter-171)*1;
                        win[n].DrawTurnSprited();
                    }
                    
                    n=35;
                    if(bossstartmeter>=174){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAURV;
                        win[n].animp=0*1;
                        win[n].px=fx/2-40-(bossstartmeter-174)*11;
                        win[n].py=fy/2-10;
                        win[n].DrawTurnSprited();
                    }
                    
                    n=36;
                    if(bossstartmeter>=177){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAURV;
                        win[n].animp=0*1;
                        win[n].px=fx/2-40-(bossstartmeter-177)*11;
                        win[n].py=fy/2-10+(bossstartmeter-177)*1;
                        win[n].DrawTurnSprited();
                    }
                    
                    n=37;
                    if(bossstartmeter>=180){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAURV;
                        win[n].animp=0*1;
                        win[n].px=fx/2-40-(bossstartmeter-180)*11;
                        win[n].py=fy/2-10+(bossstartmeter-180)*2;
                        win[n].DrawTurnSprited();
                    }
                    
                    n=38;
                    if(bossstartmeter>=183){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAURV;
                        win[n].animp=0*1;
                        win[n].px=fx/2-40-(bossstartmeter-183)*11;
                        win[n].py=fy/2-10+(bossstartmeter-183)*3;
                        win[n].DrawTurnSprited();
                    }
                    
                }else if(bossworld==7){
                    
                    n=31;
                    win[n].OnFlag=TRUE;
                    win[n].gr=GBASICALL+bossworld;
                    win[n].px=fx/2;
                    win[n].py=fy/2;
                    
                    if(bossstartmeter<100){
                        win[n].animp=(bossstartmeter/4)%8;
                    }else if(bossstartmeter<110){
                        win[n].animp=8;
                    }else if(bossstartmeter<120){
                        win[n].animp=10;
                    }else if(bossstartmeter<170){
                        win[n].animp=8;
                    }else if(bossstartmeter<200){
                        win[n].animp=13;
                    }else if(bossstartmeter<280){
                        win[n].animp=14;
                    }else if(bossstartmeter<290){
                        win[n].animp=10;
                    }else if(bossstartmeter<315){
                        win[n].animp=8;
                    }else if(bossstartmeter<2220){
                        win[n].animp=15;
                    }
                    win[n].DrawTurnSprited();
                    
                    
                    // World 7 throws GTAMAE shots from call 110 in three columns: slots 32, 35 and
                    // 38, with px speeds 2, 5 and 8 per call. Their py = 173+0.3(t-125)^2. Both
                    // coordinates freeze at call ax = 143, at py 270.2 and at 66, 165 and 264 px
                    // left of the launch point.
                    n=32;
                    if(bossstartmeter>=110 && bossstartmeter<170){
                        int ax=213-70;
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAE;
                        win[n].animp=bossstartmeter%16*1;
                        if(bossstartmeter<ax){
                            win[n].px=fx/2-40-(bossstartmeter-110)*2;
                            win[n].py=173+(bossstartmeter-125)*(bossstartmeter-125)*0.3f;
                        }else{
                            win[n].px=fx/2-40-(ax-110)*2;
                            win[n].py=173+(ax-125)*(ax-125)*0.3f;
                        }
                        win[n].DrawSprited();
                    }
                    
                    // In each column, three more shots drop from the frozen x, starting at calls
                    // 150, 160 and 170. Their py = 173+0.2(t-c)^2, where c is 20 calls after the
                    // start; e.g. py is 253 at call 150. The column's first slot is used again for
                    // the third drop once its first window has ended.
                    n=33;
                    if(bossstartmeter>=150 && bossstartmeter<200){
                        int ax=213-70;
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAE;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-40-(ax-110)*2;
                        win[n].py=173+(bossstartmeter-170)*(bossstartmeter-170)*0.2f;
                        win[n].DrawSprited();
                    }
                    
                    n=34;
                    if(bossstartmeter>=160 && bossstartmeter<210){
                        int ax=213-70;
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAE;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-40-(ax-110)*2;
                        win[n].py=173+(bossstartmeter-180)*(bossstartmeter-180)*0.2f;
                        win[n].DrawSprited();
                    }
                    
                    n=32;
                    if(bossstartmeter>=170 && bossstartmeter<220){
                        int ax=213-70;
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAE;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-40-(ax-110)*2;
                        win[n].py=173+(bossstartmeter-190)*(bossstartmeter-190)*0.2f;
                        win[n].DrawSprited();
                    }
                    
                    n=35;
                    if(bossstartmeter>=110 && bossstartmeter<170){
                        int ax=213-70;
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAE;
                        win[n].animp=bossstartmeter%16*1;
                        if(bossstartmeter<ax){
                            win[n].px=fx/2-40-(bossstartmeter-110)*5;
                            win[n].py=173+(bossstartmeter-125)*(bossstartmeter-125)*0.3f;
                        }else{
                            win[n].px=fx/2-40-(ax-110)*5;
                            win[n].py=173+(ax-125)*(ax-125)*0.3f;
                        }
                        win[n].DrawSprited();
                    }
                    
                    n=36;
                    if(bossstartmeter>=150 && bossstartmeter<200){
                        int ax=213-70;
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAE;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-40-(ax-110)*5;
                        win[n].py=173+(bossstartmeter-170)*(bossstartmeter-170)*0.2f;
                        win[n].DrawSprited();
                    }
                    
                    n=37;
                    if(bossstartmeter>=160 && bossstartmeter<210){
                        int ax=213-70;
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAE;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-40-(ax-110)*5;
                        win[n].py=173+(bossstartmeter-180)*(bossstartmeter-180)*0.2f;
                        win[n].DrawSprited();
                    }
                    
                    n=35;
                    if(bossstartmeter>=170 && bossstartmeter<220){
                        int ax=213-70;
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAE;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-40-(ax-110)*5;
                        win[n].py=173+(bossstartmeter-190)*(bossstartmeter-190)*0.2f;
                        win[n].DrawSprited();
                    }
                     
                    n=38;
                    if(bossstartmeter>=110 && bossstartmeter<170){
                        int ax=213-70;
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAE;
                        win[n].animp=bossstartmeter%16*1;
                        if(bossstartmeter<ax){
                            win[n].px=fx/2-40-(bossstartmeter-110)*8;
                            win[n].py=173+(bossstartmeter-125)*(bossstartmeter-125)*0.3f;
                        }else{
                            win[n].px=fx/2-40-(ax-110)*8;
                            win[n].py=173+(ax-125)*(ax-125)*0.3f;
                        }
                        win[n].DrawSprited();
                    }
                    
                    n=39;
                    if(bossstartmeter>=150 && bossstartmeter<200){
                        int ax=213-70;
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAE;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-40-(ax-110)*8;
                        win[n].py=173+(bossstartmeter-170)*(bossstartmeter-170)*0.2f;
                        win[n].DrawSprited();
                    }
                    
                    n=40;
                    if(bossstartmeter>=160 && bossstartmeter<210){
                        int ax=213-70;
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAE;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-40-(ax-110)*8;
                        win[n].py=173+(bossstartmeter-180)*(bossstartmeter-180)*0.2f;
                        win[n].DrawSprited();
                    }
                    
                    n=38;
                    if(bossstartmeter>=170 && bossstartmeter<220){
                        int ax=213-70;
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAE;
                        win[n].animp=bossstartmeter%16*1;
                        win[n].px=fx/2-40-(ax-110)*8;
                        win[n].py=173+(bossstartmeter-190)*(bossstartmeter-190)*0.2f;
                        win[n].DrawSprited();
                    }
                     
                    
                    // Slots 41 to 44 spin from call 200 as a ring around the centre. The angle
                    // (t-200+k)/180*3.1416*8 advances about 8 degrees per call, and k values of 0,
                    // 11.25, 22.5 and 33.75 put the four shots a quarter turn apart. The radius is
                    // 50 until call 280, then grows 8 px per call, e.g. 210 at call 300.
                    n=41;
                    if(bossstartmeter>=200 && bossstartmeter<500){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAE;
                        win[n].animp=bossstartmeter%16*1;
                        if(bossstartmeter<280){
                            win[n].px=fx/2-50f*Mathf.Cos((bossstartmeter-200f)/180f*3.1416f*8f);
                            win[n].py=fy/2-50f*Mathf.Sin((bossstartmeter-200f)/180f*3.1416f*8f);
                        }else{
                            win[n].px=fx/2-(((bossstartmeter-280)*8)+50)*Mathf.Cos((bossstartmeter-200f)/180f*3.1416f*8f);
                            win[n].py=fy/2-(((bossstartmeter-280)*8)+50)*Mathf.Sin((bossstartmeter-200f)/180f*3.1416f*8f);
                        }
                        win[n].DrawSprited();
                    }
                     
                    n=42;
                    if(bossstartmeter>=200 && bossstartmeter<500){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAE;
                        win[n].animp=bossstartmeter%16*1;
                        if(bossstartmeter<280){
                            win[n].px=fx/2-50f*Mathf.Cos((bossstartmeter-200f+11.25f)/180f*3.1416f*8f);
                            win[n].py=fy/2-50f*Mathf.Sin((bossstartmeter-200f+11.25f)/180f*3.1416f*8f);
                        }else{
                            win[n].px=fx/2-(((bossstartmeter-280)*8)+50)*Mathf.Cos((bossstartmeter-200f+11.25f)/180f*3.1416f*8f);
                            win[n].py=fy/2-(((bossstartmeter-280)*8)+50)*Mathf.Sin((bossstartmeter-200f+11.25f)/180f*3.1416f*8f);
                        }
                        win[n].DrawSprited();
                    }
                    
                    
                    n=43;
                    if(bossstartmeter>=200 && bossstartmeter<500){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAE;
                        win[n].animp=bossstartmeter%16*1;
                        if(bossstartmeter<280){
                            win[n].px=fx/2-50f*Mathf.Cos((bossstartmeter-200f+22.50f)/180f*3.1416f*8f);
                            win[n].py=fy/2-50f*Mathf.Sin((bossstartmeter-200f+22.50f)/180f*3.1416f*8f);
                        }else{
                            win[n].px=fx/2-(((bossstartmeter-280)*8)+50)*Mathf.Cos((bossstartmeter-200f+22.50f)/180f*3.1416f*8f);
                            win[n].py=fy/2-(((bossstartmeter-280)*8)+50)*Mathf.Sin((bossstartmeter-200f+22.50f)/180f*3.1416f*8f);
                        }
                        win[n].DrawSprited();
                    }
                    
                    
                    n=44;
                    if(bossstartmeter>=200 && bossstartmeter<500){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GTAMAE;
                        win[n].animp=bossstartmeter%16*1;
                        if(bossstartmeter<280){
                            win[n].px=fx/2-50f*Mathf.Cos((bossstartmeter-200f+33.75f)/180f*3.1416f*8f);
                            win[n].py=fy/2-50f*Mathf.Sin((bossstartmeter-200f+33.75f)/180f*3.1416f*8f);
                        }else{
                            win[n].px=fx/2-(((bossstartmeter-280)*8)+50)*Mathf.Cos((bossstartmeter-200f+33.75f)/180f*3.1416f*8f);
                            win[n].py=fy/2-(((bossstartmeter-280)*8)+50)*Mathf.Sin((bossstartmeter-200f+33.75f)/180f*3.1416f*8f);
                        }
                        win[n].DrawSprited();
                    }
                    
                    
                }else if(bossworld==8){
                    
                    
                    // World 8 draws the boss in slot 161. It lands at fx/2-240, then hops right by
                    // 80 px three times, over calls 130 to 149, 180 to 199 and 230 to 249, ending
                    // at the centre.
                    n=161;
                    win[n].OnFlag=TRUE;
                    win[n].gr=GBASICALL+bossworld;
                    if(bossstartmeter<100){
                        win[n].animp=9;
                    }else if(bossstartmeter<110){
                        win[n].animp=14;
                    }else if(bossstartmeter<130){
                        win[n].animp=8;
                    }else if(bossstartmeter<150){
                        win[n].animp=9;
                    }else if(bossstartmeter<160){
                        win[n].animp=14;
                    }else if(bossstartmeter<180){
                        win[n].animp=8;
                    }else if(bossstartmeter<200){
                        win[n].animp=9;
                    }else if(bossstartmeter<210){
                        win[n].animp=14;
                    }else if(bossstartmeter<230){
                        win[n].animp=8;
                    }else if(bossstartmeter<250){
                        win[n].animp=9;
                    }else if(bossstartmeter<280){
                        win[n].animp=14;
                    }else if(bossstartmeter<315){
                        win[n].animp=8;
                    }else if(bossstartmeter<2220){
                        win[n].animp=13;
                    }
                    
                    int bm=0;
                    if(win[n].animp==14){
                        bm=0;
                    }else{
                        bm=0;
                    }
                    
                    
                    // Between hops, px is fx/2-240 plus 80 per finished hop. During a hop it gains
                    // 4 px per call, e.g. fx/2-200 at call 140.
                    if(bossstartmeter<130){
                        win[n].px=fx/2-240;
                    }else if(bossstartmeter<150){
                        win[n].px=fx/2-240+(bossstartmeter-130)*4;
                    }else if(bossstartmeter<180){
                        win[n].px=fx/2-240+80;
                    }else if(bossstartmeter<200){
                        win[n].px=fx/2-240+80+(bossstartmeter-180)*4;
                    }else if(bossstartmeter<230){
                        win[n].px=fx/2-240+160;
                    }else if(bossstartmeter<250){
                        win[n].px=fx/2-240+160+(bossstartmeter-230)*4;
                    }else{
                        win[n].px=fx/2-240+240;
                    }
                    
                    // Before the first hop the boss drops in from py -560 at 8 px per call and is
                    // clamped at fy/2. During a hop py = 140+(t-m)^2, with m the middle of the
                    // hop; e.g. 240 at the start of the first hop and 140 at its middle.
                    if(bossstartmeter<130){
                        win[n].py=-560+bossstartmeter*8;
                        if(win[n].py>fy/2){
                            win[n].py=fy/2;
                        }
                    }else if(bossstartmeter<150){
                        win[n].py=140+(bossstartmeter-140)*(bossstartmeter-140);
                    }else if(bossstartmeter<180){
                        win[n].py=fy/2;
                    }else if(bossstartmeter<200){
                        win[n].py=140+(bossstartmeter-190)*(bossstartmeter-190);
                    }else if(bossstartmeter<230){
                        win[n].py=fy/2;
                    }else if(bossstartmeter<250){
                        win[n].py=140+(bossstartmeter-240)*(bossstartmeter-240);
                    }else{
                        win[n].py=fy/2;
                    }
                    win[n].py+=bm;
                    
                    win[n].DrawTurnSprited();
                    
                    
                    // MAP11 frame 4 tiles appear 64 px below centre under each resting x. One
                    // appears at call 100 under the start, and the others at calls 150, 200 and
                    // 250, the calls at which each hop lands on that x.
                    n=32;
                    if(bossstartmeter>=150){
                        win[n].OnFlag=TRUE;
                        win[n].gr=MAP11;
                        win[n].animp=3+1;
                        win[n].px=fx/2-160+2;
                        win[n].py=fy/2+64;
                        win[n].DrawSprited();
                    }
                    
                    n=33;
                    if(bossstartmeter>=200){
                        win[n].OnFlag=TRUE;
                        win[n].gr=MAP11;
                        win[n].animp=3+1;
                        win[n].px=fx/2-80+2;
                        win[n].py=fy/2+64;
                        win[n].DrawSprited();
                    }
                    
                    
                    n=34;
                    if(bossstartmeter>=250){
                        win[n].OnFlag=TRUE;
                        win[n].gr=MAP11;
                        win[n].animp=3+1;
                        win[n].px=fx/2+2;
                        win[n].py=fy/2+64;
                        win[n].DrawSprited();
                    }
                    
                    n=35;
                    if(bossstartmeter>=100){
                        win[n].OnFlag=TRUE;
                        win[n].gr=MAP11;
                        win[n].animp=3+1;
                        win[n].px=fx/2-240+2;
                        win[n].py=fy/2+64;
                        win[n].DrawSprited();
                    }
                    
                }else if(bossworld==9){
                    
                    // World 9 shows a single GBUKI frame at the centre, without animation.
                    n=31;
                    win[n].OnFlag=TRUE;
                    win[n].gr=GBUKI;
                    win[n].animp=10;
                    win[n].px=fx/2;
                    win[n].py=fy/2;
                    win[n].DrawSprited();
                    
                }else{
                    
                    // Any other bossworld uses the basic schedule: the cycling frames for 100
                    // calls, then frame 8.
                    n=31;
                    win[n].OnFlag=TRUE;
                    win[n].gr=GBASICALL+bossworld;
                    win[n].px=fx/2;
                    win[n].py=fy/2;
                    
                    if(bossstartmeter<100){
                        win[n].animp=(bossstartmeter/4)%8;
                    }else{
                        win[n].animp=8;
                    }
                    
                    win[n].DrawTurnSprited();
                    
                }
                
                
                // Parameter panels slide in from x 1000 at 40 px per call, each starting 20 calls
                // after the previous one, and stop at a fixed x. Slot 132 starts moving at call 40
                // (e.g. px 600 at call 50) and rests at fx/2-160, on the left of the top row.
                n=132;
                win[n].OnFlag=TRUE;
                win[n].gr=GBOSSPARAWIN;
                win[n].animp=0;
                win[n].px=1000-40*(bossstartmeter-boendtime);
                if(win[n].px<fx/2-128-32){
                    win[n].px=fx/2-128-32;
                }
                win[n].py=30;
                win[n].DrawSprited();
                
                // Labels and digits are placed from the px and py their panel was just given, so
                // they travel with it.
                n=137;
                win[n].OnFlag=TRUE;
                win[n].gr=GBOSSPARA;
                win[n].animp=0;
                win[n].px=win[132].px-33/1;
                win[n].py=win[132].py+1;
                win[n].DrawSprited();
                
                // Digits are hidden for stage 90. The first value is drawn as a fixed digit 1
                // followed by its tens and units. That fits the first bp column, where every value
                // lies from 137 to 175; e.g. 158 is shown as 1, 5, 8.
                if(presentstage!=90){
                    n=138;
                    win[n].OnFlag=TRUE;
                    win[n].gr=GBOSSNUMBER;
                    win[n].animp=1;
                    win[n].px=win[132].px+37;
                    win[n].py=win[132].py;
                    win[n].DrawSprited();
                    
                    n=139;
                    win[n].OnFlag=TRUE;
                    win[n].gr=GBOSSNUMBER;
                    win[n].animp=bp[bossworld,0]/10%10;
                    win[n].px=win[132].px+56;
                    win[n].py=win[132].py;
                    win[n].DrawSprited();
                    
                    n=140;
                    win[n].OnFlag=TRUE;
                    win[n].gr=GBOSSNUMBER;
                    win[n].animp=bp[bossworld,0]%10;
                    win[n].px=win[132].px+76;
                    win[n].py=win[132].py;
                    win[n].DrawSprited();
                }
                
                
                
                // Slot 133 starts 20 calls after slot 132 and rests at fx/2+160, on the right of
                // the top row.
                n=133;
                win[n].OnFlag=TRUE;
                win[n].gr=GBOSSPARAWIN;
                win[n].animp=0;
                win[n].px=1000-40*(bossstartmeter-boendtime-20);
                if(win[n].px<fx/2+128+32){
                    win[n].px=fx/2+128+32;
                }
                win[n].py=30;
                win[n].DrawSprited();
                
                n=141;
                win[n].OnFlag=TRUE;
                win[n].gr=GBOSSPARA;
                win[n].animp=1;
                win[n].px=win[133].px-26/1;
                win[n].py=win[133].py+1;
                win[n].DrawSprited();
                
                if(presentstage!=90){
                    n=142;
                    win[n].OnFlag=TRUE;
                    win[n].gr=GBOSSNUMBER;
                    // Values in the other columns take two digits; e.g. 47 is shown as frames 4
                    // and 7.
                    win[n].animp=bp[bossworld,1]/10;
                    win[n].px=win[133].px+43;
                    win[n].py=win[133].py;
                    win[n].DrawSprited();
                    
                    n=143;
                    win[n].OnFlag=TRUE;
                    win[n].gr=GBOSSNUMBER;
                    win[n].animp=bp[bossworld,1]%10;
                    win[n].px=win[133].px+63;
                    win[n].py=win[133].py;
                    win[n].DrawSprited();
                }
                
                
                
                // Second row at py 90: slot 134 on the left and slot 135 on the right, starting at
                // calls 80 and 100.
                n=134;
                win[n].OnFlag=TRUE;
                win[n].gr=GBOSSPARAWIN;
                win[n].animp=0;
                win[n].px=1000-40*(bossstartmeter-boendtime-40);
                if(win[n].px<fx/2-128-32){
                    win[n].px=fx/2-128-32;
                }
                win[n].py=90;
                win[n].DrawSprited();
                
                n=144;
                win[n].OnFlag=TRUE;
                win[n].gr=GBOSSPARA;
                win[n].animp=2;
                win[n].px=win[134].px-26/1;
                win[n].py=win[134].py+1;
                win[n].DrawSprited();
                
                if(presentstage!=90){
                    n=145;
                    win[n].OnFlag=TRUE;
                    win[n].gr=GBOSSNUMBER;
                    win[n].animp=bp[bossworld,2]/10;
                    win[n].px=win[134].px+43;
                    win[n].py=win[134].py;
                    win[n].DrawSprited();
                    
                    n=146;
                    win[n].OnFlag=TRUE;
                    win[n].gr=GBOSSNUMBER;
                    win[n].animp=bp[bossworld,2]%10;
                    win[n].px=win[134].px+63;
                    win[n].py=win[134].py;
                    win[n].DrawSprited();
                }
                
                n=135;
                win[n].OnFlag=TRUE;
                win[n].gr=GBOSSPARAWIN;
                win[n].animp=0;
                win[n].px=1000-40*(bossstartmeter-boendtime-60);
                if(win[n].px<fx/2+128+32){
                    win[n].px=fx/2+128+32;
                }
                win[n].py=90;
                win[n].DrawSprited();
                
                n=147;
                win[n].OnFlag=TRUE;
                win[n].gr=GBOSSPARA;
                win[n].animp=3;
                win[n].px=win[135].px-26/1;
                win[n].py=win[135].py+1;
                win[n].DrawSprited();
                
                
                if(presentstage!=90){
                    n=148;
                    win[n].OnFlag=TRUE;
                    win[n].gr=GBOSSNUMBER;
                    win[n].animp=bp[bossworld,3]/10;
                    win[n].px=win[135].px+43;
                    win[n].py=win[135].py;
                    win[n].DrawSprited();
                    
                    n=149;
                    win[n].OnFlag=TRUE;
                    win[n].gr=GBOSSNUMBER;
                    win[n].animp=bp[bossworld,3]%10;
                    win[n].px=win[135].px+63;
                    win[n].py=win[135].py;
                    win[n].DrawSprited();
                }
                
                
                // The name panel, slot 136, starts moving at call 310 and rests at the centre at
                // py 398. GBOSSNAME frame 1+bossworld is drawn on it.
                n=136;
                win[n].OnFlag=TRUE;
                win[n].gr=GBOSSPARAWIN;
                win[n].animp=0;
                win[n].px=1000-40*(bossstartmeter-boendtime-270);
                if(win[n].px<fx/2){
                    win[n].px=fx/2;
                }
                win[n].py=398;
                win[n].DrawSprited();
                
                n=150;
                win[n].OnFlag=TRUE;
                win[n].gr=GBOSSNAME;
                win[n].animp=1+bossworld;
                win[n].px=win[136].px;
                win[n].py=win[136].py+2;
                win[n].DrawSprited();
                
                // The name voice plays once, at call 380, through PlayVoice with VNAME and
                // presentstage/10+1. It does not play for stage 90.
                if(bossstartmeter==380 && presentstage!=90){
                    PlayVoice(VNAME,presentstage/ptstagenum+1);
                }
                
                // At call 450 the intro ends. The counters and flags return to stage map values,
                // LoadWorld runs, and a fade starts with windowmeter at ENDMETER+14 and WWORLDIN
                // in WindowFlag2 and WindowFlag3. Slots 137 to 150 are also used by map widgets
                // below, which draw only while BossStartFlag is false.
                if(bossstartmeter>=450){
                    wkmeter=0;
                    DelK();
                    BossSelectFlag=0;
                    bossstartmeter=0;
                    BossStartFlag=false;
                    LoadWorld();
                    WindowFlag=FADEOUT;
                    windowmeter=ENDMETER+14;
                    WindowFlag3=WWORLDIN;
                    WindowFlag2=WWORLDIN;
                    win[0].px=wjpx;
                    win[0].py=wjpy;
                }
                
                
            }else if(BossSelectFlag>0){
                
                
                // Boss select list: ptstagenum-2 = 8 entries, y 0 to 7. Each uses a block of four
                // slots from 30+4y (e.g. 38 to 41 for y = 2) plus key slot 90+y.
                for(int y=0;y<ptstagenum-2;y++){
                    
                    int wsx,wsy;
                    
                    wsx=worldboss[y].px;
                    wsy=worldboss[y].py;
                    n=30+y*ss;
                    win[n].OnFlag=TRUE;
                    win[n].gr=GBASICALL+y;
                    win[n].animp=worldboss[y].standanim;
                    win[n].px=wsx+30;
                    win[n].py=wsy;
                    rendererwin[n].color=new Color(1,1,1,1);
                    win[n].DrawTurnSprited();
                    
                    
                    // For the tap tests, window 126 is moved by chshift and this entry by ptx3 and
                    // pty3; the shifts on window 126 and on py are undone afterwards. A tap that
                    // hits window 126 while the player is idle does nothing here, so it is not
                    // also taken as a choice of the entry. It is handled at the challenge check
                    // further down.
                    win[126].py+=chshift;
                    win[n].px+=ptx3;
                    win[n].py+=pty3;
                    
                    if(Tap(win[126],t2,t3)>FALSE && WRunFlag==FALSE){
                        
                        
                    }else if(Tap(win[n],ptx2,pty2)>FALSE && d==false && BossStartFlag==false){
                        
                        // Choosing an entry sets presentstage to the first stage of that world,
                        // y*10, and moves the x target. The player walks there from the next call
                        // on, since the full target is derived from presentstage at the top.
                        presentstage=y*ptstagenum;
                        presentworld=presentstage/ptstagenum;
                        PlaySE(WKETTEI);
                        WorldMoveVoice();
                        
                        rnd=rand(13);
                        
                        // The x target here is the entry x minus 39. At the top of the next call
                        // it is replaced with the boss select offset of 53.
                        wmpx=worldboss[y].px;
                        wjmpx=wmpx-39;
                        
                    }
                    
                    
                    win[126].py-=chshift;
                    win[n].py-=t1;
                    
                    // Slot 30+4y+1 is the difficulty badge, frame worldboss[y].level-1, offset by
                    // gpx and gpy.
                    n=30+y*ss+1;
                    win[n].OnFlag=TRUE;
                    win[n].gr=GSTAGEDIF;
                    win[n].px=wsx+59+gpx;
                    win[n].py=wsy-26+gpy;
                    win[n].animp=worldboss[y].level-1;
                    rendererwin[n].color=new Color(1,1,1,1);
                    win[n].DrawSprited();
                    
                    
                    // The key icon marks locked entries: from y 5 on when TrialFlag is set, and
                    // from y 1 on while stage 4 is not cleared. These are the same cases in which
                    // the challenge tap below plays WCANCEL; stage indices 50 and 10 are the first
                    // stages of worlds 5 and 1.
                    n=90+y;
                    if((TrialFlag && y>=5)||(worldstage[4].ClearFlag==FALSE && y>=1)){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GKEY;
                        win[n].px=wsx+59+gpx;
                        win[n].py=wsy-26+gpy-70;
                        win[n].animp=0;
                        rendererwin[n].color=new Color(1,1,1,1);
                        win[n].DrawSprited();
                    }
                    
                    
                    // The warning icon blinks, shown for 35 of every 70 values of timemeterall. It
                    // is drawn only when Skikennb(y) gives a frame below 3.
                    n=30+y*ss+3;
                    if(timemeterall%70<35){
                        win[n].OnFlag=TRUE;
                        win[n].gr=GKIKENN;
                        win[n].px=wsx+59+37+gpx;
                        win[n].py=wsy-26+10+gpy;
                        win[n].animp=Skikennb(y);
                        rendererwin[n].color=new Color(1,1,1,1);
                        if(win[n].animp<3){
                            win[n].DrawSprited();
                        }
                    }
                    
                }
                
            }else{
                
                // Stage map. wkmeter counts calls since it was last reset, and ShowK runs once
                // when it reaches 30. The handlers that leave the map call DelK and reset wkmeter.
                wkmeter++;
                if(wkmeter==30){
                    ShowK();
                }
                
                
                for(int y=0;y<5;y++){
                    
                    int wsx,wsy;
                    int stagenum;
                    // World 9 shows a single marker, y 0, for stage spstage*10+5. That stage is
                    // stored in thisspstage so that a start from stage 90 or above can switch to
                    // it.
                    if(presentworld==9){
                        
                        if(y==0){
                            
                            stagenum=spstage*10+ptstagenum/2+y;
                            thisspstage=stagenum;
                            wsx=worldstage[stagenum].px;
                            wsy=worldstage[stagenum].py;
                            n=30+y*shoukanl;
                            win[n].OnFlag=TRUE;
                            win[n].gr=GHATA;
                            win[n].animp=presentworld%10;
                            win[n].px=wsx+47;
                            win[n].py=wsy-21;
                            rendererwin[n].color=new Color(1,1,1,1);
                            win[n].DrawSprited();
                            
                            win[126].py+=chshift;
                            
                            if(Tap(win[126],t2,t3)>FALSE && WRunFlag==FALSE){
                            }else if(Tap(win[n],ptx1,pty1)>FALSE && d==false && BossStartFlag==false){
                                
                                presentstage=stagenum;
                                PlaySE(WKETTEI);
                                WorldMoveVoice();
                                
                                rnd=rand(13);
                                
                                wmpx=worldstage[presentstage].px;
                                wjmpx=wmpx-39;
                            }
                            
                            
                            win[126].py-=chshift;
                            
                            win[n].py-=t1;
                            
                            // Slots +1 to +3 form the label: a number in +1, GNUMBER frame 11 in
                            // +2 between the numbers, and a number in +3. For spstage 3 the label
                            // reads 4, then frame 11, then 6.
                            n=30+y*shoukanl+1;
                            int atempx=wsx+87;
                            int atempy=wsy-92;
                            rendererwin[n].color=new Color(1,1,1,1);
                            rendererwin[n+1].color=new Color(1,1,1,1);
                            rendererwin[n+2].color=new Color(1,1,1,1);
                            drawNumber(spstage+1,atempx-24,atempy+32,n,1,0);
                            win[n+1].OnFlag=TRUE;
                            win[n+1].gr=GNUMBER;
                            win[n+1].px=atempx-2;
                            win[n+1].py=atempy+32;
                            win[n+1].animp=11;
                            win[n+1].DrawSprited();
                            drawNumber(y+1+ptstagenum/2,atempx+24,atempy+32,n+2,1,0);
                            
                            
                            
                            // Slot +4 is the difficulty badge, frame level-1 of the stage.
                            n=30+y*shoukanl+4;
                            win[n].OnFlag=TRUE;
                            win[n].gr=GSTAGEDIF;
                            win[n].px=wsx+59;
                            win[n].py=wsy-26;
                            win[n].animp=worldstage[stagenum].level-1;
                            rendererwin[n].color=new Color(1,1,1,1);
                            win[n].DrawSprited();
                            
                            // Warning slots are 95+y, outside the marker's block of ten. They
                            // blink like the icons on the boss entries.
                            n=95+y;
                            if(timemeterall%70<35){
                                win[n].OnFlag=TRUE;
                                win[n].gr=GKIKENN;
                                win[n].px=wsx+59+37;
                                win[n].py=wsy-26+10;
                                win[n].animp=Skikenn(stagenum);
                                if(win[n].animp<3){
                                    rendererwin[n].color=new Color(1,1,1,1);
                                    win[n].DrawSprited();
                                }
                            }
                            
                            
                            n=30+y*shoukanl+5;
                            int atemppx=55;
                            int atemppy=-76;
                            
                            // For a cleared stage, slot +5 shows a grade frame chosen by score:
                            // below 40 gives frame 4, below 60 frame 3, below 80 frame 2, below
                            // 100 frame 1, otherwise frame 0. E.g. a score of 72 gives frame 2.
                            // Frame 0 is placed 3 px further left.
                            if(worldstage[stagenum].ClearFlag>0){
                                win[n].OnFlag=TRUE;
                                win[n].gr=GWMSABCD;
                                win[n].py=wsy+85+atemppy;
                                if(worldstage[stagenum].score<40){
                                    win[n].animp=4;
                                }else if(worldstage[stagenum].score<60){
                                    win[n].animp=3;
                                }else if(worldstage[stagenum].score<80){
                                    win[n].animp=2;
                                }else if(worldstage[stagenum].score<100){
                                    win[n].animp=1;
                                }else{
                                    win[n].animp=0;
                                }
                                
                                if(win[n].animp==0){
                                    win[n].px=wsx-46+atemppx;
                                }else{
                                    win[n].px=wsx-43+atemppx;
                                }
                                
                                rendererwin[n].color=new Color(1,1,1,1);
                                win[n].DrawSprited();
                            }
                            
                            // For a cleared stage, drawNumber writes the score from slot +6 with
                            // argument 3, and slot +9 adds GNUMBER frame 14 after it.
                            n=30+y*shoukanl+6;
                            if(worldstage[stagenum].ClearFlag>0){
                                rendererwin[n].color=new Color(1,1,1,1);
                                drawNumber(worldstage[stagenum].score,wsx+21+atemppx,wsy+85+atemppy,n,3,0);
                            }
                            
                            n=30+y*shoukanl+9;
                            if(worldstage[stagenum].ClearFlag>0){
                                win[n].OnFlag=TRUE;
                                win[n].gr=GNUMBER;
                                win[n].px=wsx+43+atemppx;
                                win[n].py=wsy+85+atemppy;
                                win[n].animp=14;
                                rendererwin[n].color=new Color(1,1,1,1);
                                win[n].DrawSprited();
                            }
                            
                        }
                        
                    }else{
                        
                        // Stage y is shown only while the map is not scrolling, and only if it is
                        // the first stage of the world or the previous stage is cleared, so stages
                        // unlock in order. E.g. with stages 20 and 21 cleared, world 2 shows y 0,
                        // 1 and 2.
                        if(worldscroll==0 && (y==0 || worldstage[presentworld*10+y-1].ClearFlag>0 )){
                            
                            stagenum=presentworld*10+y;
                            wsx=worldstage[stagenum].px;
                            wsy=worldstage[stagenum].py;
                            n=30+y*shoukanl;
                            win[n].OnFlag=TRUE;
                            win[n].gr=GHATA;
                            win[n].animp=presentworld%10;
                            win[n].px=wsx+47;
                            win[n].py=wsy-21;
                            rendererwin[n].color=new Color(1,1,1,1);
                            win[n].DrawSprited();
                            
                            win[126].py+=chshift;
                            
                            if(Tap(win[126],t2,t3)>FALSE && WRunFlag==FALSE){
                            }else if(Tap(win[n],ptx1,pty1)>FALSE && d==false && BossStartFlag==false){
                                
                                // As for world 9, a tap on a marker sets only presentstage and the
                                // x target. Stage y sits at worldstage index presentworld*10+y.
                                presentstage=stagenum;
                                PlaySE(WKETTEI);
                                WorldMoveVoice();
                                
                                rnd=rand(13);
                                
                                wmpx=worldstage[presentstage].px;
                                wjmpx=wmpx-39;
                            }
                            
                            
                            win[126].py-=chshift;
                            
                            win[n].py-=t1;
                            
                            n=30+y*shoukanl+1;
                            int atempx=wsx+87;
                            int atempy=wsy-92;
                            rendererwin[n].color=new Color(1,1,1,1);
                            rendererwin[n+1].color=new Color(1,1,1,1);
                            rendererwin[n+2].color=new Color(1,1,1,1);
                            // The label shows world and stage counted from 1; e.g. presentworld 2
                            // and y 3 give 3 and 4.
                            drawNumber(presentworld+1,atempx-24,atempy+32,n,1,0);
                            win[n+1].OnFlag=TRUE;
                            win[n+1].gr=GNUMBER;
                            win[n+1].px=atempx-2;
                            win[n+1].py=atempy+32;
                            win[n+1].animp=11;
                            win[n+1].DrawSprited();
                            drawNumber(y+1,atempx+24,atempy+32,n+2,1,0);
                            
                            n=30+y*shoukanl+4;
                            win[n].OnFlag=TRUE;
                            win[n].gr=GSTAGEDIF;
                            win[n].px=wsx+59;
                            win[n].py=wsy-26;
                            win[n].animp=worldstage[stagenum].level-1;
                            rendererwin[n].color=new Color(1,1,1,1);
                            win[n].DrawSprited();
                            
                            n=95+y;
                            if(timemeterall%70<35){
                                win[n].OnFlag=TRUE;
                                win[n].gr=GKIKENN;
                                win[n].px=wsx+59+37;
                                win[n].py=wsy-26+10;
                                win[n].animp=Skikenn(stagenum);
                                if(win[n].animp<3){
                                    rendererwin[n].color=new Color(1,1,1,1);
                                    win[n].DrawSprited();
                                }
                            }
                            
                            
                            n=30+y*shoukanl+5;
                            int atemppx=55;
                            int atemppy=-76;
                            
                            // The grade thresholds match those of the world 9 marker.
                            if(worldstage[stagenum].ClearFlag>0){
                                win[n].OnFlag=TRUE;
                                win[n].gr=GWMSABCD;
                                win[n].py=wsy+85+atemppy;
                                if(worldstage[stagenum].score<40){
                                    win[n].animp=4;
                                }else if(worldstage[stagenum].score<60){
                                    win[n].animp=3;
                                }else if(worldstage[stagenum].score<80){
                                    win[n].animp=2;
                                }else if(worldstage[stagenum].score<100){
                                    win[n].animp=1;
                                }else{
                                    win[n].animp=0;
                                }
                                
                                if(win[n].animp==0){
                                    win[n].px=wsx-46+atemppx;
                                }else{
                                    win[n].px=wsx-43+atemppx;
                                }
                                
                                rendererwin[n].color=new Color(1,1,1,1);
                                win[n].DrawSprited();
                            }
                            
                            n=30+y*shoukanl+6;
                            if(worldstage[stagenum].ClearFlag>0){
                                rendererwin[n].color=new Color(1,1,1,1);
                                drawNumber(worldstage[stagenum].score,wsx+21+atemppx,wsy+85+atemppy,n,3,0);
                            }
                            
                            n=30+y*shoukanl+9;
                            if(worldstage[stagenum].ClearFlag>0){
                                win[n].OnFlag=TRUE;
                                win[n].gr=GNUMBER;
                                win[n].px=wsx+43+atemppx;
                                win[n].py=wsy+85+atemppy;
                                win[n].animp=14;
                                rendererwin[n].color=new Color(1,1,1,1);
                                win[n].DrawSprited();
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
            
            
            // wcmeter counts scrolling calls and is reset while the map is still, where wcgr is
            // also drawn again with rand(4). On the 30th scrolling call rnd is drawn again with
            // rand(5), unless SpWorldFlag is set.
            if(worldscroll==0){
                
                wcmeter=0;
                
                wcgr=rand(4);
                
            }else{
                
                wcmeter++;
                
                
                if(wcmeter==30 && SpWorldFlag==0){
                    
                    rnd=rand(5);
                    
                }
                
            }
            
            
            
            
            // While no boss intro runs, the total score is shown top left. Setscoreall refreshes
            // scoreall right before drawNumber writes it from slot 88 with argument 4.
            if(BossStartFlag==false){
                
                
                jpx=46;
                jpy=24;
                
                
                n=137;
                
                win[n].OnFlag=TRUE;
                win[n].gr=GFONT;
                win[n].px=jpx+0;
                win[n].py=jpy;
                win[n].animp=13;
                rendererwin[n].color=new Color(1,1,1,1);
                win[n].DrawSprited();
                
                
                Setscoreall();
                drawNumber(scoreall,jpx+120,jpy-0,88,4);
                
                
            }
            
            if(BossStartFlag==false){
                
                // Slot 142 shows the rank icon at fx-45. Its frame is the rank computed below.
                jpx=fx-45;
                jpy=28;
                
                
                n=142;
                
                win[n].OnFlag=TRUE;
                win[n].gr=GDANNI;
                win[n].px=jpx;
                win[n].py=jpy;
                
                // The rank is the first i for which scoreall is below dnh[i+1]. If no such entry
                // exists it stays 20, the top rank. dnh must hold 21 rising thresholds.
                dann=20;
                for(i=0;i<20;i++){
                    if(scoreall<dnh[i+1]){
                        dann=i;
                        break;
                    }
                }
                
                win[n].animp=dann;
                
                rendererwin[n].color=new Color(1,1,1,1);
                win[n].DrawSprited();
                
            }
            
            
            // Slot 139 shows the current world's character on the unscrolled stage map once stage
            // index 3 of that world is cleared. The frame depends on which sheet
            // presentworld+GBASICALL equals. If none of the listed sheets match, the slot keeps
            // its previous animp.
            n=139;
            if(worldscroll==0 && BossSelectFlag==0 && worldstage[presentworld*10+3].ClearFlag>0){
                win[n].OnFlag=TRUE;
                win[n].gr=presentworld+GBASICALL;
                if(win[n].gr==GBASICALL){
                    win[n].animp=8;
                }
                if(win[n].gr==GJSALL){
                    win[n].animp=9;
                }
                if(win[n].gr==GXCODEALL){
                    win[n].animp=13;
                }
                if(win[n].gr==GCSHARPALL){
                    win[n].animp=8;
                }
                if(win[n].gr==GECLIPSEALL){
                    win[n].animp=14;
                }
                if(win[n].gr==GHTMLFIVEALL){
                    win[n].animp=9;
                }
                if(win[n].gr==GURALL){
                    win[n].animp=8;
                }
                if(win[n].gr==GCOCOSALL){
                    win[n].animp=14;
                }
                if(win[n].gr==GASSETALL){
                    win[n].animp=18;
                }
                win[n].px=710;
                win[n].py=298-0;
                win[n].DrawTurnSprited();
            }
            
            
            //player
            n=125;
            
            // The player, slot 125, is drawn on the unscrolled map except during the intro.
            // Running frames 12 to 24 advance every 3 calls (e.g. timemeterall 40 gives 12+13%13 =
            // 12), and the run sound plays at 0 and 19 of every 39 calls. Idle frames 0 to 5
            // advance every 8 calls. DrawTurnSprited is used when the goal x lies left of the
            // player.
            if(worldscroll==0 && BossSelectFlag!=2){
            
                win[n].OnFlag=TRUE;
                win[n].gr=GPLAYER;

                
                if(WRunFlag>FALSE || worldscroll!=0){
                    win[n].animp=12+timemeterall/3%13;
                    if(timemeterall%39==0 || timemeterall%39==19){
                        PlaySE(WRUN);
                    }
                }else{
                    win[n].animp=timemeterall/8%6+0;
                }
                win[n].px=wjpx;
                win[n].py=wjpy;
                if(wjmpx<win[n].px){
                    win[n].DrawTurnSprited();
                }else{
                    win[n].DrawSprited();
                }
            }
            
            
            // The shadow, slot 15, follows the player 45 px lower, using the position the player
            // was given in this call.
            n=15;
            
            if(worldscroll==0 && BossStartFlag==false){
                
                win[n].OnFlag=TRUE;
                win[n].gr=GWSHADOW;
                win[n].animp=0;
                win[n].px=win[125].px;
                win[n].py=win[125].py+45;
                rendererwin[n].color=new Color(1,1,1,1);
                win[n].DrawSprited();
                
            }
            
            
            // Challenge tap on window 126, shifted by chshift for the test. The bubble is placed
            // only after this test, so the test uses the position left from the previous call
            // unless the COL step near the top moved it. The tap counts only while the player is
            // idle, the map is not scrolling, no fade is running and no intro has started.
            win[126].py+=chshift;
            if(Tap(win[126],t2,t3)>FALSE && WRunFlag==FALSE && worldscroll==0 && d==false && BossStartFlag==false){
                // In boss select, the locked cases (the same ones that show a key) only play
                // WCANCEL. Otherwise the BGM stops and the intro starts with bossstartmeter at 0
                // and presentworld taken from presentstage.
                if(BossSelectFlag>0){
                    if((TrialFlag && presentstage>=50) || (worldstage[4].ClearFlag==FALSE && presentstage>=10)){
                        PlaySE(WCANCEL);
                    }else{
                        wkmeter=0;
                        DelK();
                        PlaySE(WBOSSCLOSE);
                        PlaySE(WBOSSSTART);
                        WorldStartVoice();
                        StopBGM();
                        stageselecttime=1;
                        rnd=rand(5);
                        BossStartFlag=true;
                        presentworld=presentstage/ptstagenum;
                        bossstartmeter=0;
                    }
                }else{
                    // On the stage map, a presentstage of 90 or above is replaced by thisspstage,
                    // the stage of the world 9 marker. A stage whose index ends in 4, the last of
                    // the five markers, has LoadBossVoice run first.
                    if(presentstage>=90){
                        presentstage=thisspstage;
                    }
                    wkmeter=0;
                    DelK();
                    PlaySE(WINS);
                    WorldStartVoice();
                    if(presentstage%10==4){
                        LoadBossVoice();
                    }
                    stageselecttime=1;
                    rnd=rand(5);
                    WindowFlag=FADEOUT;
                    // A first visit to stages 0 to 4 fades into a tutorial. The previous tutorial
                    // sheet references are dropped and Resources.UnloadUnusedAssets frees
                    // unreferenced assets, then Resources.LoadAll loads the matching sheet,
                    // tutorial1 to tutorial5. Any other stage fades to WSTAGEIN.
                    if(presentstage<5 && worldstage[presentstage].ClearFlag==FALSE){
                        WindowFlag2=WTUTIN;
                        if(sprite[GTUT1][0]!=null){
                            sprite[GTUT1][0]=null;
                        }
                        if(sprite[GTUT1]!=null){
                            sprite[GTUT1]=null;
                        }
                        Resources.UnloadUnusedAssets();
                        if(presentstage==0){
                            sprite[GTUT1]=Resources.LoadAll<Sprite>("window/tutorial1");
                        }
                        if(presentstage==1){
                            sprite[GTUT1]=Resources.LoadAll<Sprite>("window/tutorial2");
                        }
                        if(presentstage==2){
                            sprite[GTUT1]=Resources.LoadAll<Sprite>("window/tutorial3");
                        }
                        if(presentstage==3){
                            sprite[GTUT1]=Resources.LoadAll<Sprite>("window/tutorial4");
                        }
                        if(presentstage==4){
                            sprite[GTUT1]=Resources.LoadAll<Sprite>("window/tutorial5");
                        }
                    }else{
                        WindowFlag2=WSTAGEIN;
                    }
                    // windowmeter restarts at 0. With WindowFlag2 now WTUTIN or WSTAGEIN, the gate
                    // at the top keeps drawing the map and sets d while windowmeter is below
                    // ENDMETER+16, which blocks further taps during the fade.
                    WindowFlag3='\0';
                    FirstMoveFlag='\0';
                    windowmeter=0;
                }
            }
            win[126].py-=chshift;
            
            
            // The challenge bubble sits 36 px right of and 53 px above the player and bobs by up
            // to 3 px with cos(timemeterall/10). It is hidden while the player runs, while the map
            // scrolls and during the intro.
            n=126;
            if(WRunFlag==FALSE && worldscroll==0 && BossStartFlag==false){
                win[n].OnFlag=TRUE;
                win[n].gr=GWCHALLENGE;
                win[n].animp=0;
                win[n].px=win[125].px+36;
                win[n].py=win[125].py-53+3*Mathf.Cos(timemeterall/10f);
                win[n].DrawSprited();
            }
            
            
            // In boss select, owning shop item 30 shows a button that starts the intro directly
            // for stage 80, world 8, without the lock test.
            n=144;
            if(worldscroll==0 && BossStartFlag==false && BossSelectFlag>0 && items.shopitem[30]==1){
                win[n].OnFlag=TRUE;
                win[n].gr=GYAJISTAGE;
                win[n].animp=0;
                win[n].px=fx/2-20;
                win[n].py=440+3*Mathf.Cos(timemeterall/9f);
                win[n].DrawSprited();
                if(Tap(win[n],90,90)>FALSE && worldscroll==0 && d==false && BossStartFlag==false){
                    PlaySE(WBOSSCLOSE);
                    PlaySE(WBOSSSTART);
                    WorldStartVoice();
                    StopBGM();
                    stageselecttime=1;
                    rnd=rand(5);
                    BossStartFlag=true;
                    presentstage=80;
                    presentworld=presentstage/ptstagenum;
                    bossstartmeter=0;
                }
            }
            
            // Shop item 26 does the same for stage 90, world 9. For that stage the intro shows
            // GBUKI and skips the parameter digits and the name voice.
            n=145;
            if(worldscroll==0 && BossStartFlag==false && BossSelectFlag>0 && items.shopitem[26]==1){
                win[n].OnFlag=TRUE;
                win[n].gr=GYAJISTAGE;
                win[n].animp=1;
                win[n].px=fx-160;
                win[n].py=40-3*Mathf.Cos(timemeterall/9f);
                win[n].DrawSprited();
                if(Tap(win[n],90,90)>FALSE && worldscroll==0 && d==false && BossStartFlag==false){
                    PlaySE(WBOSSCLOSE);
                    PlaySE(WBOSSSTART);
                    WorldStartVoice();
                    StopBGM();
                    stageselecttime=1;
                    rnd=rand(5);
                    BossStartFlag=true;
                    presentstage=90;
                    presentworld=presentstage/ptstagenum;
                    bossstartmeter=0;
                }
            }
            
            
            // Slot 123 opens the ranking. It sits at py 425 in boss select and at 280 on the stage
            // map.
            n=123;
            if(worldscroll==0 && BossStartFlag==false){
                win[n].OnFlag=TRUE;
                win[n].gr=GCICO;
                win[n].animp=1;
                win[n].px=170;
                if(BossSelectFlag>0){
                    win[n].py=425;
                }else{
                    win[n].py=280;
                }
                win[n].DrawSprited();
                if(Tap(win[n],96,96)>FALSE && worldscroll==0 && d==false && BossStartFlag==false){
                    PlaySE(WKETTEI);
                    ShowRanking();
                }
            }
            
            
            // In boss select, slot 122 returns to the title and slot 129 opens the shop. Both call
            // DelK, reset wkmeter and windowmeter, and clear WindowFlag2 and WindowFlag3.
            if(BossSelectFlag>0 && BossStartFlag==false){
                
                n=122;
                if(worldscroll==0){
                    win[n].OnFlag=TRUE;
                    win[n].gr=GCICO;
                    win[n].animp=3;
                    win[n].px=54;
                    if(BossSelectFlag>0){
                        win[n].py=425;
                    }else{
                        win[n].py=300;
                    }
                    win[n].DrawSprited();
                    if(Tap(win[n],96,96)>FALSE && worldscroll==0 && d==false && BossStartFlag==false){
                        PlaySE(WKETTEI);
                        DelK();
                        wkmeter=0;
                        WindowFlag=WTITLE;
                        windowmeter=0;
                        WindowFlag2='\0';
                        WindowFlag3='\0';
                    }
                }
                
                n=129;
                if(worldscroll==0 && BossStartFlag==false){
                    win[n].OnFlag=TRUE;
                    win[n].gr=GCICO;
                    win[n].animp=7;
                    win[n].px=286;
                    if(BossSelectFlag>0){
                        win[n].py=425;
                    }else{
                        win[n].py=300;
                    }
                    win[n].DrawSprited();
                    if(Tap(win[n],96,96)>FALSE && worldscroll==0 && d==false && BossStartFlag==false){
                        PlaySE(WKETTEI);
                        DelK();
                        wkmeter=0;
                        WindowFlag=WSHOP;
                        windowmeter=0;
                        WindowFlag2='\0';
                        WindowFlag3='\0';
                    }
                }
                
            }else{
                
                // On the stage map, slot 122 enters boss select with a WWORLDIN fade. presentstage
                // is reset to 0 when it is 80 or more or the world is 8 or more, which keeps
                // presentstage/10 within the eight listed entries.
                n=122;
                if(worldscroll==0 && BossStartFlag==false){
                    win[n].OnFlag=TRUE;
                    win[n].gr=GCICO;
                    win[n].animp=8;
                    win[n].px=54;
                    if(BossSelectFlag>0){
                        win[n].py=425;
                    }else{
                        win[n].py=280;
                    }
                    win[n].DrawSprited();
                    if(Tap(win[n],96,96)>FALSE && worldscroll==0 && d==false && BossStartFlag==false){
                        PlaySE(WKETTEI);
                        DelK();
                        BossSelectFlag=1;
                        WindowFlag=FADEOUT;
                        windowmeter=ENDMETER+14;
                        WindowFlag3=WWORLDIN;
                        WindowFlag2=WWORLDIN;
                        if(presentstage>=80 || presentworld>=8){
                            presentstage=0;
                        }
                        // The player is placed on the entry itself while its goal lies 53 px to
                        // the left, so it walks in on arrival. At 4 px per call it is 52 px along
                        // after 13 steps, within the 2 px tolerance, and snaps onto the goal.
                        wjpx=worldboss[presentstage/ptstagenum].px;
                        wjpy=worldboss[presentstage/ptstagenum].py;
                        wmpx=worldboss[presentstage/ptstagenum].px;
                        wmpy=worldboss[presentstage/ptstagenum].py;
                        wjmpx=wmpx-53;
                        wjmpy=wmpy;
                        win[125].px=wjpx;
                        win[125].py=wjpy;
                    }
                }
                
            }
            
        }
        
    }
    
}
