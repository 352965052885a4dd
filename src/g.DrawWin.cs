/*
 * Builds the per-call HUD and overlay layer: it refreshes player HP/SP limits and SP regeneration,
 * then fills fixed slots of the win array with gauges, stage markers, the score, the sea or magma
 * surface, touch buttons, effects around the player and boss, and a darkness overlay. Each element
 * owns a fixed slot index, and several boss effects share slots 109, 110 and 111, each keyed to
 * its own btimemeter range. kirameter, seameter, darkmeter and setdownpoint keep their values
 * between calls. The splash is drawn before magma and seameter are updated, so it uses the values
 * from the previous call.
 */
using UnityEngine;

public static partial class g{
    /// <summary>
    /// Each call sets position, graphic, frame and tint on the slots it wants shown and draws them
    /// with DrawSprited. The local k is reused as the slot index for each block.
    /// </summary>
    public static void drawWin(){
        
        int k=0;
        // Every slot gets its own index and the WIN type again on each call, before any block
        // below uses it.
        for(k=0;k<MAX_WIN;k++){
            win[k].thisnum = k;
            win[k].type = WIN;            
        }
        // Max HP grows by 10 per lifeup, so lifeup 3 gives 130.
        jiki[0].maxhp = 100 + items.lifeup * 10;
        // The shop items are stored as two entries per weapon, starting at BUKISHOPSP, so bukitype
        // 2 reads indices BUKISHOPSP+4 and +5. Each level of either entry adds 20 to the weapon's
        // base SP.
        jiki[0].maxsp = bukisp[bukitype] + items.shopitem[BUKISHOPSP + bukitype * 2] * 20 + items.shopitem[BUKISHOPSP + bukitype * 2 + 1] * 20;
        // A nonzero kirameter is a running animation counter. It goes 1, 2 … 15, is reset to 0
        // when it reaches 16, and feeds frames 0–14 of slot 104 further down.
        if (kirameter > 0) {
            kirameter++;
            if (kirameter >= 16) {
                kirameter = 0;
            }
        }
        // SP regenerates by 1 per call while shotsmeter is not positive. The sparkle and its sound
        // start only on the step from maxsp-1 to maxsp, so they fire once as the gauge fills, not
        // on every call at full SP.
        if (jiki[0].shotsmeter <= 0) {
            if (jiki[0].sp == jiki[0].maxsp - 1) {
                kirameter = 1;
                PlaySE(WKIRA);
            }
            jiki[0].sp++;
        }
        // The clamps are applied after regeneration, so an SP already above a newly lowered maxsp
        // is also cut down here.
        if (jiki[0].sp>jiki[0].maxsp ) jiki[0].sp= jiki[0].maxsp;
        if (jiki[0].sp<0)  jiki[0].sp = 0;

        // drawdy2 lifts the gauges when the player is high on screen near the left edge. Up to
        // screen x 260 the lift is the full 90-py. From 260 to 300 it shrinks linearly to 0. For
        // example, py=50 and jkx=280 give -(40)*(20)/40 = -20.
        float jkx = jiki[0].px - MapX;
        int drawdy2 = 0;
        if(jiki[0].py<90f){
            if( jkx <= 260){
                drawdy2 = (int)(-(90f-jiki[0].py));
            }
            else if(jkx <= 300){
                drawdy2 = (int)(-(90f-jiki[0].py)  * (300-jkx)/40f);
            }
        }
        
        // The stage markers are chosen only at the moment stagetime equals 3. Up to three matching
        // downpoint indices are stored in setdownpoint, and unused entries stay -1 until the next
        // selection.
        if(stagetime==3){
            int setcount = 0;
            setdownpoint[0] = -1;
            setdownpoint[1] = -1;
            setdownpoint[2] = -1;
            for(int k2 = 0;k2<MAX_DOWNPOINT && setcount<3;k2++){
                // A downpoint value is decoded digit-wise: (ten-thousands digit − 1)*10 +
                // (thousands digit − 1) is the stage number. For example, 23150 gives (2−1)*10 +
                // (3−1) = 12, so it matches presentstage 12.
                if(presentstage == ((downpoint[k2] / 10000 % 10 - 1)*10 + downpoint[k2] / 1000 % 10 - 1)){
                    setdownpoint[setcount] = k2;
                    gttxt[setcount].text = dpname[k2];
                    setcount++;
                    if(setcount >= 3) break;
                }
            }   
        }    
        // Slots 168–170 show the selected markers once stagetime passes 4. Entries left at -1 are
        // skipped.
        k=168;
        if(stagetime > 4){
            for(int k2=0;k2<3;k2++){
                if(setdownpoint[k2]!= -1){
                    // The last three digits times 10 give the marker's map x, so 23150 gives 1500,
                    // which is then shifted to screen space by MapX.
                    win[k+k2].px = downpoint[setdownpoint[k2]] % 1000 * 10 - MapX;


                    float sa2 = 0;
                    
                    // The alpha cycles over 120 ticks in bands of 40, because 60*2/3 is integer
                    // 40. In ticks 0–39 it ramps up, in 40–79 it ramps down, and in 80–119 it
                    // stays 0. For example, timemeterall 50 falls in the second band, 50%40=10, so
                    // alpha is 1−10/40 = 0.75.
                    if( timemeterall % (60 + 60) < 60 * 2 / 3) {
                        sa2 = (timemeterall % (60 * 2 / 3))*1f / (60f * 2f / 3f);
                    }else if(timemeterall % (60 + 60) <  60 * 4 / 3){
                        sa2 = 1f-(timemeterall % (60 * 2 / 3))*1f / (60f * 2f / 3f);
                    }


                    // The gotxt object is activated and placed at the marker's x and a fixed y of
                    // 416 before the on-screen test, so it is positioned even when the sprite
                    // itself is not drawn.
                    gotxt[k2].SetActive(true);
                    gotxt[k2].transform.localPosition  = new Vector3(retextpx(win[k+k2].px),retextpy(416),0);


                    
                    // The sprite is drawn only while its x lies within 64 px beyond either edge of
                    // the screen width fx.
                    if(win[k+k2].px>-64 && win[k+k2].px < fx+64){
                        
                        win[k+k2].OnFlag = TRUE;
                        win[k+k2].gr = GDOWNICON;
                        // Each marker gets a frame from 1 to 9, mixed from both stage digits and
                        // its slot, while frame 0 goes to the player's own marker in slot 167. For
                        // example, stage 12 and k2=0 give 1+(1+4+0)%9 = 6.
                        win[k+k2].animp = 1 + ( presentstage / 10 + presentstage % 10 * 2 + k2)%9;
                        win[k+k2].px = downpoint[setdownpoint[k2]] %1000 * 10 - MapX;
                        win[k+k2].py = 480-32;
                        rendererwin[k+k2].color = new Color(1f,1f,1f,sa2);
                        
                        
                        win[k+k2].DrawSprited();
                    }
                }
            }   
        }
        
        k=167;
        if(stagetime > 4){
            // yourdownpoint is decoded with the same digit rule as downpoint, and it is drawn only
            // on the stage it names.
            if(presentstage == ((yourdownpoint / 10000 % 10 - 1)*10 + yourdownpoint / 1000 % 10 - 1)){
                win[k].px = yourdownpoint %1000 * 10 - MapX;
                
                if(win[k].px>-64 && win[k].px < fx+64){
                    
                    //yourdownpointを描画
                    float sa = 0;
                    
                    win[k].OnFlag = TRUE;
                    win[k].gr = GDOWNICON;
                    win[k].animp = 0;
                    win[k].px = yourdownpoint % 1000 * 10 - MapX;
                    win[k].py = 480-32;
                    // The own marker fades over 80 ticks, ramping up for 40 and then down for 40,
                    // so it has no invisible band like the other markers.
                    if(timemeterall % 80 < 80 / 2) {
                        sa = (timemeterall % (80 / 2))*1f / (80f / 2f);
                    }else if(timemeterall % 80 < 80) {
                        sa = 1f-(timemeterall % (80 / 2))*1f / (80f / 2f);
                    }
                    rendererwin[k].color = new Color(1f,1f,1f,sa);
                    
                    win[k].DrawSprited();
                    
                }
                
            }  
        }

        



        //ゲージキャラ描画

        k = 120;
        // Slots 120–123 form the gauge block at x 8, in two rows at y 17 and y 33, both shifted by
        // drawdy2. They are drawn in slot order, so 122 and 123 come after 120 and 121 at the same
        // positions.
        if(stagetime >2){
            win[k].OnFlag = TRUE;
            win[k].gr = GMETER;
            win[k].animp = 0;
            win[k].px = 16.0f / 2f;
            win[k].py = 17 + drawdy2;
            win[k].DrawSprited();
        }

        k = 121;
        if(stagetime >2){
            win[k].OnFlag = TRUE;
            win[k].gr = GMETER;
            win[k].animp = 0;
            win[k].px = 16.0f / 2f;
            win[k].py = 17 + 16 + drawdy2;
            win[k].DrawSprited();
        }


        k = 122;
        if(stagetime >2){
            win[k].OnFlag = TRUE;
            win[k].gr = GMETER;
            win[k].animp = 1;
            win[k].px = 16.0f / 2f;
            win[k].py = 17 + drawdy2;
            win[k].DrawSprited();
        }

        
        k = 123;
        if(stagetime >2){
            win[k].OnFlag = TRUE;
            win[k].gr = GMETER;
            // The frame of the lower-row icon follows the weapon, so bukitype 0 shows frame 2.
            win[k].animp = 2 + bukitype;
            win[k].px = 16.0f / 2f;
            win[k].py = 17 + 16 + drawdy2;
            win[k].DrawSprited();
        }

        


        
        //ボスステージ

        
        
        
        if(presentstage % 10 == 4){

            // Every stage whose last digit is 4 takes the boss branch. Stage 4, 14 and 34 all
            // qualify.
            BossFlag = true;
            
            //ボスの体力を描画
            if(bossstagestartmeter < 100 && BossStageStartFlag){
                // The boss gauge fills during the stage intro. bossstagestartmeter counts up to
                // 100. bosshp stays 0 for the first 50 ticks and then rises linearly to bossmaxhp,
                // so meter 75 gives fill 25 and half HP. The sound plays on fill values 2, 8, 14
                // ….
                bossstagestartmeter++;
                int bossfillmeter = bossstagestartmeter - 50;
                if(bossfillmeter < 0) bossfillmeter = 0;
                bosshp = (int)(bossmaxhp * (bossfillmeter/50f));
                if(bossfillmeter > 0 && bossfillmeter % 6 == 2){
                    PlaySE(WBOSSUP);
                }
                BossKakuseiFlag = false;
            }else{
                // Once the intro ends, the start flag is cleared so the fill cannot run again
                // until it is set elsewhere. From then on the gauge shows the boss's live hp.
                BossStageStartFlag = false;
                bosshp = mono[bossnum].hp;
                // The awakening threshold is 40% of max HP: bossmaxhp 1000 gives below 400. The
                // voice plays only on the call where the flag turns from false to true, and it
                // could play again if hp climbs back above the threshold.
                if(bosshp < bossmaxhp / 2.5f){
                    if(!BossKakuseiFlag){
                        BossKakuseiVoice();
                    }
                    BossKakuseiFlag = true;
                }else{
                    BossKakuseiFlag = false;
                }
            }


            // The boss gauge uses slots 107 and 108 at fx-128 and is drawn only while the boss
            // object is on.
            if(mono[bossnum].OnFlag == 1){
                k = 107;
                win[k].OnFlag = TRUE;
                win[k].gr = GMETER;
                win[k].animp = 0;
                win[k].px = fx-128.0f;
                win[k].py = 17f;
                win[k].DrawSprited();
                
                k = 108;
                win[k].OnFlag = TRUE;
                win[k].gr = GMETER;
                // The frame of slot 108 comes from the stage's tens digit, so stage 34 gives 2+3+1
                // = 6.
                win[k].animp = 2 + presentstage / 10 + 1;
                if(BossKakuseiFlag){
                    // While awakened, the frame swaps to 1 whenever timemeter/4%8 is 0 or 2. That
                    // is ticks 0–3 and 8–11 of each 32-tick cycle, which makes the gauge blink.
                    if(mono[bossnum].timemeter / 4 % 8 == 0 || mono[bossnum].timemeter / 4 % 8 == 2){
                        win[k].animp = 1;
                    }
                }
                
                win[k].px = fx-128.0f;
                win[k].py = 17f;
                win[k].DrawSprited();
            }
            
        }else{
            // On non-boss stages, dyi lifts the score while the player is high in a band around
            // screen centre. Between fx/2-140 and fx/2+120 the lift is the full 70-py, and it
            // tapers over 50 px on each side. For example, fx=800, py=40 and jkx=230 fall in the
            // left ramp: 16−30*20/50 = 4.
            BossFlag = false;

            jkx = jiki[0].px - MapX;
            float dyi = 16;
            if(jiki[0].py<70f){
                if(jkx >= fx/2-140 && jkx <= fx/2+120){
                    dyi = (int)(16f-(70f-jiki[0].py) * 1f);
                }
                else if(jkx >= fx/2-190 && jkx <= fx/2-140){
                    dyi = (int)(16f-(70f-jiki[0].py) * (jkx - (fx/2-190))/50f);
                }
                else if(jkx <= fx/2+170 && jkx >= fx/2+120){
                    dyi = (int)(16f-(70f-jiki[0].py) * (fx/2+170 - jkx)/50f);
                }
            }
  



            
            int x;
            // Screens at least 850 px wide keep the score label at the exact centre. Narrower ones
            // shift it 96 px to the right.
            if(fx >= 850){
                x = 0;
            }else{
                x = 96;
            }

            // x2 is the label's x. Digits are drawn from x2+dx*4, which is 76 px to its right.
            int x2 = fx/2+x;
            int dx = 19;
            k = 5;
            win[k].OnFlag = TRUE;
            win[k].gr = GFONT;
            win[k].animp = 0;
            win[k].px = fx/2+x;
            win[k].py = (int)dyi;
            win[k].DrawSprited();
            


            //score
            // A kind that the stage does not hold adds nothing.
            stagescore.score = (int)((stagescore.maxcoina > 0 ? 6000f*stagescore.coina/stagescore.maxcoina : 0) +(stagescore.maxcoinb > 0 ? 2000f*stagescore.coinb/stagescore.maxcoinb : 0) +(stagescore.maxapple > 0 ? 2000f*stagescore.apple/stagescore.maxapple : 0));
            

            // Each damage hit costs 5, capped at 70 from the 14th hit on. Multiplied by 100 below,
            // that removes up to 7000 points. For example, 4000 with 6 hits becomes 4000−3000 =
            // 1000.
            stagescore.damage = stagescore.damagenum * 5;
            if(stagescore.damage > 70) stagescore.damage = 70;

            
            // The penalty is taken from the score that was just recalculated.
            stagescore.score = stagescore.score - (stagescore.damage*100);
            // The clamp keeps heavy damage from showing a negative score.
            if(stagescore.score < 0) stagescore.score = 0;

            drawNumber(stagescore.score, x2 + dx*4 ,(int)dyi,6,5);
        }

        
        k=15;
        // The splash counts down by one per call, and its frame is 15 minus the remaining count. A
        // count of 10 becomes 9, which gives frame 6, or 22 on magma stages where frames are
        // offset by 16.
        if(sprashmeter>0){
            sprashmeter--;
            win[k].OnFlag = TRUE;
            win[k].gr = GSPRASH;
            if(magma){
                win[k].animp = ((15-sprashmeter))+16;
            }else{
                win[k].animp = (15-sprashmeter);
            }
            win[k].px = jiki[0].px - MapX;
            // The splash sits at the player's x and at the surface height seameter. This value is
            // the one left by the previous call, because the sea update comes later.
            win[k].py = seameter;
            win[k].DrawSprited();
        }
        else win[k].OnFlag = FALSE;




        // Stages 70–79 and 83 count as magma. This switches the splash and sea frames on the next
        // drawing of each.
        if((presentstage >= 70 && presentstage < 80) || presentstage == 83){
            magma = true;
        }else{
            magma = false;
        }

        // The sea sprite is drawn only while SeaFlag is positive and is centred at wfx/2. Its y is
        // always seameter+192.
        if(SeaFlag >0){
            sea.OnFlag = TRUE;
            sea.gr = GSEA;
            if(magma) sea.animp = 1;
            else sea.animp = 0;
            sea.px = wfx/2;
            
            
            
            // On the listed magma stages and on stage 25, the surface height oscillates with
            // stagetime. Stage 70, for example, moves between 352 and 416 with a period of about
            // 314 ticks. Stages 76–79 match the outer test but no inner case, so their seameter
            // keeps whatever value it had.
            if(magma||presentstage==25){
                if(presentstage == 70){
                    seameter = (int)(384+32*Mathf.Sin(stagetime*0.02f));
                }
                if(presentstage == 71){
                    seameter = (int)(384+96*Mathf.Sin(stagetime*0.015f));
                }
                if(presentstage == 72){
                    seameter = (int)(313+160*Mathf.Sin(stagetime*0.01f));
                }
                if(presentstage == 73){
                    seameter = (int)(387+32*Mathf.Sin(stagetime*0.02f));
                }
                if(presentstage == 74){
                    seameter = (int)(448+28*Mathf.Sin(stagetime*0.02f));
                }
                if(presentstage == 75){
                    seameter = (int)(362-128*Mathf.Sin(stagetime*0.01f));
                }
                if(presentstage == 83){
                    seameter = (int)(313+160*Mathf.Sin(stagetime*0.01f));
                }
                if(presentstage == 25){
                    seameter = (int)(281+70*Mathf.Sin(stagetime*0.04f));
                }
                sea.py = seameter + 192;
            }   
            else sea.py = seameter + 192; 
        
            
            sea.DrawSprited();
        }else sea.OnFlag = FALSE;


        
        k=92;
        if(stagetime > 2){
            win[k].OnFlag = TRUE;
            win[k].gr = GBUKI;
            // Weapon types from 5 upward skip one frame, so bukitype 5 shows frame 6 and this icon
            // never uses frame 5.
            if(bukitype>=5){
                win[k].animp = bukitype+1;
            }else{
                win[k].animp = bukitype;
            }
            // The weapon icon sits 48 px from the right edge at y 48 with 70% opacity.
            win[k].px = fx-32-16;
            win[k].py = 16.0f * 3;
            rendererwin[k].color = new Color(1f,1f,1f,0.7f);
            win[k].DrawSprited();
        }
        
        //ボタン描画
        k=93;
        // The button square size comes from pbutton: 0 gives 128, 1 gives 112, 2 gives 96, and any
        // other value gives 0, which collapses every button onto the screen edges.
        int move_x = 0;
        if(pbutton == 0){
            move_x = 128;
        }
        else if(pbutton == 1){
            move_x = 112;
        }
        else if(pbutton == 2){
            
            move_x = 96;
        }
        else move_x = 0;
        
        // The four buttons are drawn only while buttons are enabled, the player is not DEAD and no
        // goal has been reached. They are placed as squares of size move_x along the bottom edge.
        // With pbutton 1 and fx 800 their x values are 56, 168, 632 and 744, all at y 424.
        if(ButtonFlag &&jiki[0].OnFlag != DEAD  && GoalFlag ==0){
            k=100;
            if(stagetime >2){
                win[k].OnFlag = TRUE;
                // The graphic set follows pbutton. A pressed direction or input switches each
                // button to its lit frame, which is its unlit frame plus 5.
                win[k].gr = GBUTTON+pbutton;
                if(jx<0f)win[k].animp = 5;
                else win[k].animp = 0;
                win[k].px = move_x /2;
                win[k].py = 480-move_x /2;
                rendererwin[k].color = new Color(1f,1f,1f,0.7f);
                win[k].DrawSprited();
            }
            
            k=101;
            if(stagetime >2){
                win[k].OnFlag = TRUE;
                win[k].gr = GBUTTON+pbutton;
                if(jx>0f)win[k].animp = 6;
                else win[k].animp = 1;
                win[k].px = move_x + move_x /2;
                win[k].py = 480-move_x /2;
                rendererwin[k].color = new Color(1f,1f,1f,0.7f);
                win[k].DrawSprited();
            }
            
            k=102;
            if(stagetime >2){
                win[k].OnFlag = TRUE;
                win[k].gr = GBUTTON+pbutton;
                if(Inputs[1]==1)win[k].animp = 7;
                else win[k].animp = 2;
                win[k].px = fx - move_x - move_x /2;
                win[k].py = 480-move_x /2;
                rendererwin[k].color = new Color(1f,1f,1f,0.7f);
                win[k].DrawSprited();
            }
            
            k=103;
            if(stagetime >2){
                win[k].OnFlag = TRUE;
                win[k].gr = GBUTTON+pbutton;
                if(Inputs[0]==1)win[k].animp = 8;
                else win[k].animp = 3;
                win[k].px = fx - move_x /2;
                win[k].py = 480-move_x /2;
                rendererwin[k].color = new Color(1f,1f,1f,0.7f);
                win[k].DrawSprited();
            }
        }
        
        k=104;
        // The sparkle follows the player with a small offset that depends on facing and plays
        // frames 0–14 as kirameter runs.
        if(kirameter>0){
            float KB2 = 0;
            win[k].OnFlag = TRUE;
            win[k].gr = GKIRA;
            win[k].animp = kirameter-1;
            if(jiki[0].muki == RIGHT){
                KB2 = -4;
            }else{
                KB2 = 1;
            }
            
            win[k].px = jiki[0].px + KB2 - MapX;
            win[k].py = jiki[0].py - 1;
            rendererwin[k].color = new Color(1f,1f,1f,1f);
            win[k].DrawSprited();
        }

        k=105;
        if(jiki[0].shotmmeter>0 && jiki[0].OnFlag != DEAD){
            float KB2m = 0;
            win[k].OnFlag = TRUE;
            win[k].gr = GJSHOTM;
            // The frame advances as shotmmeter falls, and the offset from the player shrinks by 2
            // px per step in the facing direction. A shotmmeter of 7 gives frame 3 at 27 px in
            // front.
            win[k].animp = 10-jiki[0].shotmmeter;
            if(jiki[0].muki == RIGHT){
                KB2m = 33 - (10-jiki[0].shotmmeter)*2;
            }else{
                KB2m = -33 + (10-jiki[0].shotmmeter)*2;
            }
            
            win[k].px = jiki[0].px - MapX + KB2m;
            win[k].py = jiki[0].py - 1f;
            rendererwin[k].color = new Color(1f,1f,1f,1f);
            win[k].DrawSprited();
        }


        k=106;
        if(jiki[0].starmeter>0 && jiki[0].OnFlag != DEAD){
            float KB2k = 0;
            win[k].OnFlag = TRUE;
            win[k].gr = GKIRAKIRA;
            // The frame cycles through 16 frames as starmeter counts down from the 10000 the
            // formula assumes.
            win[k].animp = (10000-jiki[0].starmeter) %16;
            if(jiki[0].muki == RIGHT){
                KB2k = 0 - 5;
            }else{
                KB2k = 0 + 5;
            }
            
            win[k].px = jiki[0].px + KB2k - MapX;
            win[k].py = jiki[0].py + 2;
            // materialadd is assigned to this slot's renderer only while starmeter is above 836.
            if(jiki[0].starmeter>836){
                rendererwin[k].material = materialadd;
            }
            win[k].DrawSprited();
        }


        k=111;
        // Slot 111 shows a boss-specific effect over fixed btimemeter windows, which differ per
        // boss graphic and do not overlap. The frames loop 4–7, changing every 3 ticks. For this
        // first window the bounds work out to 3940–3980.
        if(BossFlag && mono[bossnum].OnFlag == 1 && mono[bossnum].gr == GASSETALL){
            if(btimemeter>=(3820+20*6) && btimemeter<=(3860+20*6)){
                float KB2 = 0;
            
                win[k].OnFlag = TRUE;
                win[k].gr = GTAMAF;
                win[k].animp = 4+(btimemeter/3) %4;
                win[k].px = mono[bossnum].px - MapX + KB2;
                win[k].py = mono[bossnum].py - 110;
                rendererwin[k].color = new Color(1f,1f,1f,1f);
                // During the first 20 ticks of the window the alpha rises by 0.05 per tick from 0
                // toward 1. At btimemeter 3950 it is 0.5.
                if(mono[bossnum].gr == GASSETALL && (3840+20*6) > btimemeter){
                    rendererwin[k].color = new Color(1f,1f,1f,(btimemeter-20*6-3820)*0.05f);
                }
                win[k].DrawSprited();
            }
            
        }

        k=111;
        if(BossFlag && mono[bossnum].OnFlag == 1 && mono[bossnum].gr == GASSETALL){
            if(btimemeter>=3240 && btimemeter<=3330){
                float KB2 = 0;
            
                win[k].OnFlag = TRUE;
                win[k].gr = GTAMAF;
                win[k].animp = 4+(btimemeter/3) %4;
                win[k].px = mono[bossnum].px - MapX + KB2;
                win[k].py = mono[bossnum].py - 110;
                rendererwin[k].color = new Color(1f,1f,1f,1f);
                if(mono[bossnum].gr == GASSETALL && 3260 > btimemeter){
                    rendererwin[k].color = new Color(1f,1f,1f,(btimemeter-3240)*0.05f);
                }
                win[k].DrawSprited();
            }
            
        }

        k=111;
        if(BossFlag && mono[bossnum].OnFlag == 1 && mono[bossnum].gr == GASSETALL){
            if(btimemeter>=3120 && btimemeter<=3210){
                float KB2 = 0;
            
                win[k].OnFlag = TRUE;
                win[k].gr = GTAMAF;
                win[k].animp = 4+(btimemeter/3) %4;
                win[k].px = mono[bossnum].px - MapX + KB2;
                win[k].py = mono[bossnum].py - 110;
                rendererwin[k].color = new Color(1f,1f,1f,1f);
                if(mono[bossnum].gr == GASSETALL && 3140 > btimemeter){
                    rendererwin[k].color = new Color(1f,1f,1f,(btimemeter-3120)*0.05f);
                }
                win[k].DrawSprited();
            }
            
        }

        k=111;
        // The GCOCOSALL boss uses five separate windows on slot 111, each anchored 50 px above the
        // boss and fading in over its first 20 ticks.
        if(BossFlag && mono[bossnum].OnFlag == 1 && mono[bossnum].gr == GCOCOSALL){
            if(btimemeter>=1590 && btimemeter<=1640){
                float KB2 = 0;
                
                win[k].OnFlag = TRUE;
                win[k].gr = GTAMAF;
                win[k].animp = 4+(btimemeter/3) %4;
                win[k].px = mono[bossnum].px - MapX + KB2;
                win[k].py = mono[bossnum].py - 50;
                rendererwin[k].color = new Color(1f,1f,1f,1f);
                if(mono[bossnum].gr == GCOCOSALL && 1610 > btimemeter){
                    rendererwin[k].color = new Color(1f,1f,1f,(btimemeter-1590)*0.05f);
                }
                win[k].DrawSprited();
            }
        }

        k=111;
        if(BossFlag && mono[bossnum].OnFlag == 1 && mono[bossnum].gr == GCOCOSALL){
            if(btimemeter>=1670 && btimemeter<=1700){
                float KB2 = 0;
                
                win[k].OnFlag = TRUE;
                win[k].gr = GTAMAF;
                win[k].animp = 4+(btimemeter/3) %4;
                win[k].px = mono[bossnum].px - MapX + KB2;
                win[k].py = mono[bossnum].py - 50;
                rendererwin[k].color = new Color(1f,1f,1f,1f);
                if(mono[bossnum].gr == GCOCOSALL && 1690 > btimemeter){
                    rendererwin[k].color = new Color(1f,1f,1f,(btimemeter-1670)*0.05f);
                }
                win[k].DrawSprited();
            }
        }

        k=111;
        if(BossFlag && mono[bossnum].OnFlag == 1 && mono[bossnum].gr == GCOCOSALL){
            if(btimemeter>=1730 && btimemeter<=1760){
                float KB2 = 0;
                
                win[k].OnFlag = TRUE;
                win[k].gr = GTAMAF;
                win[k].animp = 4+(btimemeter/3) %4;
                win[k].px = mono[bossnum].px - MapX + KB2;
                win[k].py = mono[bossnum].py - 50;
                rendererwin[k].color = new Color(1f,1f,1f,1f);
                if(mono[bossnum].gr == GCOCOSALL && 1750 > btimemeter){
                    rendererwin[k].color = new Color(1f,1f,1f,(btimemeter-1730)*0.05f);
                }
                win[k].DrawSprited();
            }
        }

        k=111;
        if(BossFlag && mono[bossnum].OnFlag == 1 && mono[bossnum].gr == GCOCOSALL){
            if(btimemeter>=1790 && btimemeter<=1830){
                float KB2 = 0;
                
                win[k].OnFlag = TRUE;
                win[k].gr = GTAMAF;
                win[k].animp = 4+(btimemeter/3) %4;
                win[k].px = mono[bossnum].px - MapX + KB2;
                win[k].py = mono[bossnum].py - 50;
                rendererwin[k].color = new Color(1f,1f,1f,1f);
                if(mono[bossnum].gr == GCOCOSALL && 1810 > btimemeter){
                    rendererwin[k].color = new Color(1f,1f,1f,(btimemeter-1790)*0.05f);
                }
                win[k].DrawSprited();
            }
        }

        k=111;
        if(BossFlag && mono[bossnum].OnFlag == 1 && mono[bossnum].gr == GCOCOSALL){
            if(btimemeter>=3340 && btimemeter<=3380){
                float KB2 = 0;
                
                win[k].OnFlag = TRUE;
                win[k].gr = GTAMAF;
                win[k].animp = 4+(btimemeter/3) %4;
                win[k].px = mono[bossnum].px - MapX + KB2;
                win[k].py = mono[bossnum].py - 50;
                rendererwin[k].color = new Color(1f,1f,1f,1f);
                if(mono[bossnum].gr == GCOCOSALL && 3360 > btimemeter){
                    rendererwin[k].color = new Color(1f,1f,1f,(btimemeter-3340)*0.05f);
                }
                win[k].DrawSprited();
            }
        }




        k=109;
        // Slot 109 shows a tinted fire loop around the boss. The frame is btimemeter%32, so one
        // loop lasts 32 ticks.
        if(BossFlag && mono[bossnum].OnFlag == 1 && mono[bossnum].gr == GCOCOSALL){
            if(btimemeter>=100 && btimemeter<=140){
                float KB2 = 0;
            
                win[k].OnFlag = TRUE;
                win[k].gr = GFIRELOOP;
                win[k].animp = btimemeter % 32;
                win[k].px = mono[bossnum].px - MapX + KB2;
                win[k].py = mono[bossnum].py - 20;
                rendererwin[k].color = new Color(1f,0.4f,0f,0.6f);
                if(mono[bossnum].gr == GCOCOSALL && 120 > btimemeter){
                    // The fade-in reaches the steady 0.6 alpha exactly at tick 120: 20 ticks at
                    // 0.03 per tick.
                    rendererwin[k].color = new Color(1f,0.4f,0f,(btimemeter-100)*0.06f/2f);
                }
                win[k].DrawSprited();
            }
            
        }

        k=109;
        if(BossFlag && mono[bossnum].OnFlag == 1 && mono[bossnum].gr == GCOCOSALL){
            if(btimemeter>=315 && btimemeter<=355){
                float KB2 = 0;
            
                win[k].OnFlag = TRUE;
                win[k].gr = GFIRELOOP;
                win[k].animp = btimemeter % 32;
                win[k].px = mono[bossnum].px - MapX + KB2;
                win[k].py = mono[bossnum].py - 20;
                rendererwin[k].color = new Color(1f,0.4f,0f,0.6f);
                if(mono[bossnum].gr == GCOCOSALL && 335 > btimemeter){
                    rendererwin[k].color = new Color(1f,0.4f,0f,(btimemeter-315)*0.06f/2f);
                }
                win[k].DrawSprited();
            }
            
        }

        k=109;
        if(BossFlag && mono[bossnum].OnFlag == 1 && mono[bossnum].gr == GCOCOSALL){
            if(btimemeter>=2620 && btimemeter<=3210){
                float KB2 = 0;
            
                win[k].OnFlag = TRUE;
                win[k].gr = GFIRELOOP;
                win[k].animp = btimemeter % 32;
                win[k].px = mono[bossnum].px - MapX + KB2;
                win[k].py = mono[bossnum].py - 20;
                rendererwin[k].color = new Color(1f,0.4f,0f,0.8f);
                if(mono[bossnum].gr == GCOCOSALL && 2640 > btimemeter){
                    // This longer window is brighter: 0.04 per tick for 20 ticks reaches its 0.8
                    // alpha.
                    rendererwin[k].color = new Color(1f,0.4f,0f,(btimemeter-2620)*0.08f/2f);
                }
                win[k].DrawSprited();
            }
            
        }

        k=109;
        if(BossFlag && mono[bossnum].OnFlag == 1 && mono[bossnum].gr == GBASICALL){
            if(btimemeter>=530 && btimemeter<=670){
                float KB2 = 0;
            
                win[k].OnFlag = TRUE;
                win[k].gr = GFIRELOOP;
                win[k].animp = btimemeter % 32;
                win[k].px = mono[bossnum].px - MapX + KB2;
                win[k].py = mono[bossnum].py - 20;
                rendererwin[k].color = new Color(1f,0.4f,0f,0.6f);
                if(mono[bossnum].gr == GBASICALL && 570 > btimemeter){
                    // For this boss the fade is twice as slow, 0.015 per tick over 40 ticks, again
                    // ending at 0.6.
                    rendererwin[k].color = new Color(1f,0.4f,0f,(btimemeter-530)*0.06f/4f);
                }
                win[k].DrawSprited();
            }
            
        }

        k=109;
        if(BossFlag && mono[bossnum].OnFlag == 1 && mono[bossnum].gr == GCSHARPALL){
            if(btimemeter>=1140 && btimemeter<=1340){
                float KB2 = 0;
            
                win[k].OnFlag = TRUE;
                win[k].gr = GFIRELOOP;
                win[k].animp = btimemeter % 32;
                win[k].px = mono[bossnum].px - MapX + KB2;
                win[k].py = mono[bossnum].py - 20;
                rendererwin[k].color = new Color(0.2f,1f,0.4f,0.6f);
                if(mono[bossnum].gr == GCSHARPALL && 1180 > btimemeter){
                    rendererwin[k].color = new Color(0.2f,1f,0.4f,(btimemeter-1140)*0.06f/4f);
                }
                win[k].DrawSprited();
            }
            
        }

        k=109;
        // The same boss uses two windows on slot 109 with different tints, a blue one and an
        // orange one.
        if(BossFlag && mono[bossnum].OnFlag == 1 && mono[bossnum].gr == GXCODEALL){
            if(btimemeter>=470 && btimemeter<=610){
                float KB2 = 0;
            
                win[k].OnFlag = TRUE;
                win[k].gr = GFIRELOOP;
                win[k].animp = btimemeter % 32;
                win[k].px = mono[bossnum].px - MapX + KB2;
                win[k].py = mono[bossnum].py - 20;
                rendererwin[k].color = new Color(0f,0.3f,1f,0.6f);
                if(mono[bossnum].gr == GXCODEALL && (510) > btimemeter){
                    rendererwin[k].color = new Color(0f,0.3f,1f,(btimemeter-470)*0.06f/4f);
                }
                win[k].DrawSprited();
            }
            
        }
        
        k=109;
        if(BossFlag && mono[bossnum].OnFlag == 1 && mono[bossnum].gr == GXCODEALL){
            if(btimemeter>=1170 && btimemeter<=1310){
                float KB2 = 0;
            
                win[k].OnFlag = TRUE;
                win[k].gr = GFIRELOOP;
                win[k].animp = btimemeter % 32;
                win[k].px = mono[bossnum].px - MapX + KB2;
                win[k].py = mono[bossnum].py - 20;
                rendererwin[k].color = new Color(1f,0.3f,0f,0.6f);
                if(mono[bossnum].gr == GXCODEALL && (1210) > btimemeter){
                    rendererwin[k].color = new Color(1f,0.3f,0f,(btimemeter-1170)*0.06f/4f);
                }
                win[k].DrawSprited();
            }
            
        }

        k=109;
        // For these two bosses, slot 109 switches to the sparkle graphic. It is placed 30 px ahead
        // of the boss in its facing direction and fades in over 40 ticks.
        if(BossFlag && mono[bossnum].OnFlag == 1 && mono[bossnum].gr == GJSALL){
            if(btimemeter>=615 && btimemeter<=750){
                float KB2 = 0;
                
                win[k].OnFlag = TRUE;
                win[k].gr = GKIRA;
                win[k].animp = (300000 - btimemeter) %16;
                if(mono[bossnum].muki == LEFT){
                    win[k].px = mono[bossnum].px - MapX + KB2 - 30;
                }
                else{
                    win[k].px = mono[bossnum].px - MapX + KB2 + 30;
                }
                win[k].py = mono[bossnum].py + 2;
                rendererwin[k].color = new Color(1f,0.6f,1f,1f);
                if(mono[bossnum].gr == GJSALL && 655 > btimemeter){
                    rendererwin[k].color = new Color(1f,0.6f,1f,(btimemeter-615)*1.0f/40f);
                }
                win[k].DrawSprited();
            }
            
        }
        

        k=109;
        if(BossFlag && mono[bossnum].OnFlag == 1 && mono[bossnum].gr == GECLIPSEALL){
            // The window works out to 610–710. Because the formula subtracts the same 60, alpha
            // goes from 0 at 610 to 0.975 at 649, and then jumps to 1 at 650.
            if(btimemeter>=(550+20*3) && btimemeter<=(650+20*3)){
                float KB2 = 0;
                
                win[k].OnFlag = TRUE;
                win[k].gr = GKIRA;
                win[k].animp = (300000 - btimemeter) %16;
                if(mono[bossnum].muki == LEFT){
                    win[k].px = mono[bossnum].px - MapX + KB2 - 30;
                }
                else{
                    win[k].px = mono[bossnum].px - MapX + KB2 + 30;
                }
                win[k].py = mono[bossnum].py + 12;
                rendererwin[k].color = new Color(1f,1f,1f,1f);
                if(mono[bossnum].gr == GECLIPSEALL && 650 > btimemeter){
                    rendererwin[k].color = new Color(1f,1f,1f,(btimemeter-20*3-550)*1.0f/40f);
                }
                win[k].DrawSprited();
            }
            
        }


        // Slot 110 shows a dash effect 13 px ahead of the boss while btimemeter is inside that
        // boss's dash windows. These checks test only the boss graphic, not the object's OnFlag.
        k=110;
        if(BossFlag && mono[bossnum].gr == GCOCOSALL){
            if((btimemeter>=140 && btimemeter<=213) || (btimemeter>=355 && btimemeter<=448)){
                float KB2 = 0;
                if(mono[bossnum].muki == RIGHT){
                    KB2 = 13;
                }else{
                    KB2 = -13;
                }
                win[k].OnFlag = TRUE;
                win[k].gr = GDASHEF;
                win[k].animp = (btimemeter/3) %4;
                win[k].px = mono[bossnum].px - MapX + KB2;
                win[k].py = mono[bossnum].py - 1;
                rendererwin[k].color = new Color(1f,1f,1f,1f);
                win[k].DrawSprited();
            }
        }

        k=110;
        if(BossFlag && mono[bossnum].gr == GBASICALL){
            if((btimemeter>=670 && btimemeter<=767)){
                float KB2 = 0;
                if(mono[bossnum].muki == RIGHT){
                    KB2 = 13;
                }else{
                    KB2 = -13;
                }
                win[k].OnFlag = TRUE;
                win[k].gr = GDASHEF;
                win[k].animp = (btimemeter/3) %4;
                win[k].px = mono[bossnum].px - MapX + KB2;
                win[k].py = mono[bossnum].py - 1;
                rendererwin[k].color = new Color(1f,1f,1f,1f);
                win[k].DrawSprited();
            }
            
        }

        k=110;
        if(BossFlag && mono[bossnum].gr == GHTMLFIVEALL){
            if((btimemeter>=640 && btimemeter<=750)){
                float KB2 = 0;
                if(mono[bossnum].muki == RIGHT){
                    KB2 = 13;
                }else{
                    KB2 = -13;
                }
                win[k].OnFlag = TRUE;
                win[k].gr = GDASHEF;
                win[k].animp = (btimemeter/3) %4;
                win[k].px = mono[bossnum].px - MapX + KB2;
                win[k].py = mono[bossnum].py - 1;
                rendererwin[k].color = new Color(1f,1f,1f,1f);
                win[k].DrawSprited();
            }
            
        }




        
        
        k=149;
        // The darkness overlay follows the player on stages 50–53 and 55–59. Outside those stages,
        // or while WindowFlag is WORLD, the slot is switched off and its sprite object
        // deactivated.
        if((presentstage >= 50 && presentstage <= 53) || (presentstage >= 55 && presentstage <= 59)){
            if(WindowFlag!=WORLD){
                float KB2 = 0;

                win[k].OnFlag = TRUE;
                win[k].gr = GDARK;
                win[k].animp = 0;
                win[k].px = jiki[0].px + KB2 - MapX - 17;
                win[k].py = jiki[0].py - 5;
                // The alpha rises with darkmeter: a value of 63 gives (63−3)/120 = 0.5.
                rendererwin[k].color = new Color(1f,1f,1f,(darkmeter-3)/120.0f);
                win[k].DrawSprited();
            }
            else{
                win[k].OnFlag = FALSE;
                sprwin[k].SetActive(false);
            }
        }
        else{
            win[k].OnFlag = FALSE;
            sprwin[k].SetActive(false);
        }

        
        
        
        // The decay is applied after the overlay has already been drawn with the old value, so its
        // effect shows on the next call. A darkmeter of 200 is first capped to 120 and then drops
        // to 110.
        if(DarkFlag == 1){
            if(darkmeter > 120) darkmeter = 120;
            darkmeter -= 10;
            if(darkmeter<0) darkmeter = 0;
        }
        // DarkFlag is cleared on every call, so the decay runs only on calls where it was set to 1
        // again beforehand.
        DarkFlag = 0;
        
    }


}
