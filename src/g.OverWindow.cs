/*
 * Runs one frame of the modal overlay chosen by WindowFlag. It is either the weapon-select menu
 * (WBUKI) or a fade transition (FADEOUT), and the fade can carry a stage-clear results screen, a
 * failure screen or a tutorial image. Both paths advance the shared counter windowmeter and place
 * each sprite from it by writing into the global win and rendererwin slot arrays, then calling
 * DrawSprited. In WBUKI a choice jumps windowmeter to 600000000, which starts the closing
 * animation. In FADEOUT, WindowFlag2 names the transition and WindowFlag3 the follow-up; the scene
 * work runs at ENDMETER+16, when the overlay is fully opaque, and the flags are cleared at
 * ENDMETER+32.
 */
using UnityEngine;

public static partial class g {
	
	/// <summary>
	/// Each call advances windowmeter by one in whichever branch is active, so every timing below
	/// is counted in calls. A hand-off from WBUKI to FADEOUT lets both branches run in the same
	/// call.
	/// </summary>
	public static void OverWindow(){
		if(WindowFlag == WBUKI){
			windowmeter++;
			int alp;
			// Overlay alpha rises 8 per frame and is capped at 128 below. After a choice it falls
			// from 128. Example: windowmeter 10 gives 80, and 600000005 gives 128-40=88. It
			// reaches 0 at 600000016, the frame the menu closes.
			if(windowmeter < 600000000){
				alp=windowmeter*8;
			}
			else{
				alp=128-(windowmeter-600000000)*8;
			}
			if(alp>128){alp = 128;}
			// Every slot's thisnum and type are rewritten on each frame before any sprite is
			// placed.
			for(int k=0;k<MAX_WIN;k++){
				win[k].thisnum = k;
				win[k].type=WIN;
			}				
			int c;
			int n;
			{
				// Four meter sprites sit at fixed spots; slot 123 shows frame 2+bukitype, so it
				// follows the weapon currently chosen.
				c=120;
				win[c].OnFlag = TRUE;		win[c].gr = GMETER;			win[c].animp=0;
				win[c].px=8;
				win[c].py=17;
				win[c].DrawSprited();
				c=121;
				win[c].OnFlag = TRUE;		win[c].gr = GMETER;			win[c].animp=0;
				win[c].px=8;
				win[c].py=34;
				win[c].DrawSprited();
				c=122;
				win[c].OnFlag = TRUE;		win[c].gr = GMETER;			win[c].animp=1;
				win[c].px=8;
				win[c].py=17;
				win[c].DrawSprited();
				c=123;
				win[c].OnFlag = TRUE;		win[c].gr = GMETER;			win[c].animp=(2+bukitype);
				win[c].px=8;
				win[c].py=34;
				win[c].DrawSprited();
			}			
			//武器のウィンドウ
			{
				c=135;
				// Weapon 0 has no ownership check, so it can always be picked.
				win[c].OnFlag = TRUE;		win[c].gr = GBUKI;			win[c].animp=0;
				n=32;
				// Each card enters from the side on a cubic ease while windowmeter < n. For
				// example, card n=32 at frame 22 is offset by (10^3)/60 ≈ +16.7 px. The later n
				// values stagger the cards left to right.
				win[c].px=fx/2-256+((windowmeter-n>0)?(0):(Mathf.Pow(-(windowmeter-n), 3)/60));
				// After a choice, each card whose index is not bukitype rises 20 px per frame,
				// while the chosen card stays at py 100. Example: 3 frames after the choice an
				// unchosen card is at 100-60=40.
				win[c].py=100+((windowmeter<600000000 || bukitype==0)?(0):(-(windowmeter-600000000)*20));
				win[c].DrawSprited();
				// A tap counts only once the card has settled (windowmeter>=n), before any choice
				// has been made, and while no heal is running.
				if(Tap(win[c],128,128)>0){
					if(windowmeter-n>=0 && windowmeter < 600000000){
						if(!UkanFlag){
							windowmeter=600000000;
							PlaySE(WKETTEI);
							bukitype=0;
						}
					}
				}
				
				
				c=136;
				win[c].OnFlag = TRUE;		win[c].gr = GBUKI;;			
				// An unowned weapon shows frame 10, and tapping it plays WCANCEL without closing
				// the menu.
				if(items.buki[1])win[c].animp=1;
				else win[c].animp=10;
				n=36;
				win[c].px=fx/2-128+((windowmeter-n>0)?(0):(Mathf.Pow(-(windowmeter-n), 3)/60));
				win[c].py=100+((windowmeter<600000000 || bukitype==1)?(0):(-(windowmeter-600000000)*20));
				win[c].DrawSprited();
				if(Tap(win[c],128,128)>0){
					if(windowmeter-n>=0 && windowmeter < 600000000){
						if(!UkanFlag){
							if(items.buki[1]){
								windowmeter=600000000;
								PlaySE(WKETTEI);
								bukitype=1;
							}
							else{
								PlaySE(WCANCEL);
							}
						}
					}
				}
				
				
				
				c=137;
				win[c].OnFlag = TRUE;		win[c].gr = GBUKI;;			
				if(items.buki[2])win[c].animp=2;
				else win[c].animp=10;
				n=40;
				win[c].px=fx/2+((windowmeter-n>0)?(0):(Mathf.Pow(-(windowmeter-n), 3)/60));
				win[c].py=100+((windowmeter<600000000 || bukitype==2)?(0):(-(windowmeter-600000000)*20));
				win[c].DrawSprited();
				if(Tap(win[c],128,128)>0){
					if(windowmeter-n>=0 && windowmeter < 600000000){
						if(!UkanFlag){
							if(items.buki[2]){
								windowmeter=600000000;
								PlaySE(WKETTEI);
								bukitype=2;
							}
							else{
								PlaySE(WCANCEL);
							}
						}
					}
				}
				
				c=138;
				win[c].OnFlag = TRUE;		win[c].gr = GBUKI;;			
				if(items.buki[3])win[c].animp=3;
				else win[c].animp=10;
				n=44;
				win[c].px=fx/2+128+((windowmeter-n>0)?(0):(Mathf.Pow(-(windowmeter-n), 3)/60));
				win[c].py=100+((windowmeter<600000000 || bukitype==3)?(0):(-(windowmeter-600000000)*20));
				win[c].DrawSprited();
				if(Tap(win[c],128,128)>0){
					if(windowmeter-n>=0 && windowmeter < 600000000){
						if(!UkanFlag){
							if(items.buki[3]){
								windowmeter=600000000;
								PlaySE(WKETTEI);
								bukitype=3;
							}
							else{
								PlaySE(WCANCEL);
							}
						}
					}
				}
				
				
				c=139;
				win[c].OnFlag = TRUE;		win[c].gr = GBUKI;;			
				if(items.buki[4])win[c].animp=4;
				else win[c].animp=10;
				n=48;
				win[c].px=fx/2+256+((windowmeter-n>0)?(0):(Mathf.Pow(-(windowmeter-n), 3)/60));
				win[c].py=100+((windowmeter<600000000 || bukitype==4)?(0):(-(windowmeter-600000000)*20));
				win[c].DrawSprited();
				if(Tap(win[c],128,128)>0){
					if(windowmeter-n>=0 && windowmeter < 600000000){
						if(!UkanFlag){
							if(items.buki[4]){
								windowmeter=600000000;
								PlaySE(WKETTEI);
								bukitype=4;
							}
							else{
								PlaySE(WCANCEL);
							}
						}
					}
				}
				
				{//回復
					// The heal item refills 3 HP per frame until maxhp is reached, then clears
					// UkanFlag. The tap check and the pad check (pmeter 5) require hp < maxhp, so an item is never
					// spent at full health. The sound plays every 6th frame.
					if(UkanFlag){
						if (timemeterall%6==0) PlaySE (WBOSSUP);
						jiki[0].hp+=3;
						if(jiki[0].hp>=jiki[0].maxhp){
							jiki[0].hp = jiki[0].maxhp;
							UkanFlag = false;
						}
					}
				}
				{//回復
					c=140;
					win[c].OnFlag = TRUE;		win[c].gr = GBUKI;;
					win[c].animp=5;
					n=40;
					win[c].px=fx/2-256+((windowmeter-n>0)?(0):(Mathf.Pow(-(windowmeter-n), 3)/60));
					// The heal card and its count sink 20 px per frame after any choice, whatever
					// bukitype is, because healing is never a weapon choice.
					win[c].py=250+((windowmeter<600000000)?(0):((windowmeter-600000000)*20));
					win[c].DrawSprited();
					if(Tap(win[c],128,128)>0){
						if(windowmeter-n>=0 && windowmeter < 600000000){
							if(!UkanFlag){
							// A heal needs stock and missing HP; it spends one item and leaves the
							// menu open, so a weapon can still be chosen once the refill ends.
							if(items.ukann>0 && jiki[0].hp < jiki[0].maxhp){
								UkanFlag = true;
								items.ukann--;
								PlaySE(WKETTEI);
							}
							else{
								PlaySE(WCANCEL);
							}
							}
						}
					}
					
					c=146;
					win[c].OnFlag = TRUE;		win[c].gr = GNUMBER;;			
					// Slot 146 is a fixed number-sheet frame drawn before the item count.
					win[c].animp=13;
					n=40;
					win[c].px=fx/2-256+8+((windowmeter-n>0)?(0):(Mathf.Pow(-(windowmeter-n), 3)/60));
					win[c].py=250+((windowmeter<600000000)?(0):((windowmeter-600000000)*20));
					win[c].DrawSprited();
					
					c=147;
					win[c].OnFlag = TRUE;
					win[c].gr = GNUMBER;;
					// The count is drawn as two digits: slot 147 holds the ones and slot 148, 18
					// px to its left, the tens. Example: 23 items show 2 and 3. Above 99, only the
					// last two digits appear.
					win[c].animp=(items.ukann%10);
					n=40;
					win[c].px=fx/2-256+39+9+((windowmeter-n>0)?(0):(Mathf.Pow(-(windowmeter-n), 3)/60));
					win[c].py=248+((windowmeter<600000000)?(0):((windowmeter-600000000)*20));
					win[c].DrawSprited();
					
					c=148;
					win[c].OnFlag = TRUE;
					win[c].gr = GNUMBER;;
					win[c].animp=(items.ukann/10%10);
					n=40;
					win[c].px=fx/2-256+39-9+((windowmeter-n>0)?(0):(Mathf.Pow(-(windowmeter-n), 3)/60));
					win[c].py=248+((windowmeter<600000000)?(0):((windowmeter-600000000)*20));
					win[c].DrawSprited();
				}
				
				c=141;
				win[c].OnFlag = TRUE;		win[c].gr = GBUKI;;			
				if(items.buki[5])win[c].animp=6;
				else win[c].animp=10;
				n=44;
				win[c].px=fx/2-128+((windowmeter-n>0)?(0):(Mathf.Pow(-(windowmeter-n), 3)/60));
				// Bottom-row cards sink (+20 px per frame) after a choice instead of rising like
				// the top row.
				win[c].py=250+((windowmeter<600000000 || bukitype==5)?(0):((windowmeter-600000000)*20));
				win[c].DrawSprited();
				if(Tap(win[c],128,128)>0){
					if(windowmeter-n>=0 && windowmeter < 600000000){
						if(!UkanFlag){
							if(items.buki[5]){
								windowmeter=600000000;
								PlaySE(WKETTEI);
								bukitype=5;
							}
							else{
								PlaySE(WCANCEL);
							}
						}
					}
				}
				
				c=142;
				win[c].OnFlag = TRUE;		win[c].gr = GBUKI;;			
				if(items.buki[6])win[c].animp=7;
				else win[c].animp=10;
				n=48;
				win[c].px=fx/2+((windowmeter-n>0)?(0):(Mathf.Pow(-(windowmeter-n), 3)/60));
				win[c].py=250+((windowmeter<600000000 || bukitype==6)?(0):((windowmeter-600000000)*20));
				win[c].DrawSprited();
				if(Tap(win[c],128,128)>0){
					if(windowmeter-n>=0 && windowmeter < 600000000){
						if(!UkanFlag){
							if(items.buki[6]){
								windowmeter=600000000;
								PlaySE(WKETTEI);
								bukitype=6;
							}
							else{
								PlaySE(WCANCEL);
							}
						}
					}
				}
				
				c=143;
				win[c].OnFlag = TRUE;		win[c].gr = GBUKI;;			
				if(items.buki[7])win[c].animp=8;
				else win[c].animp=10;
				n=52;
				win[c].px=fx/2+128+((windowmeter-n>0)?(0):(Mathf.Pow(-(windowmeter-n), 3)/60));
				win[c].py=250+((windowmeter<600000000 || bukitype==7)?(0):((windowmeter-600000000)*20));
				win[c].DrawSprited();
				if(Tap(win[c],128,128)>0){
					if(windowmeter-n>=0 && windowmeter < 600000000){
						if(!UkanFlag){
							if(items.buki[7]){
								windowmeter=600000000;
								PlaySE(WKETTEI);
								bukitype=7;
							}
							else{
								PlaySE(WCANCEL);
							}
						}
					}
				}
				c=144;
				win[c].OnFlag = TRUE;		win[c].gr = GBUKI;;			
				if(items.buki[8])win[c].animp=9;
				else win[c].animp=10;
				n=56;
				win[c].px=fx/2+256+((windowmeter-n>0)?(0):(Mathf.Pow(-(windowmeter-n), 3)/60));
				win[c].py=250+((windowmeter<600000000 || bukitype==8)?(0):((windowmeter-600000000)*20));
				win[c].DrawSprited();
				if(Tap(win[c],128,128)>0){
					if(windowmeter-n>=0 && windowmeter < 600000000){
						if(!UkanFlag){
							if(items.buki[8]){
								windowmeter=600000000;
								PlaySE(WKETTEI);
								bukitype=8;
							}
							else{
								PlaySE(WCANCEL);
							}
						}
					}
				}
				{
					c=145;
					win[c].OnFlag = TRUE;		win[c].gr = GBUKI;;			win[c].animp=11;
					win[c].px=fx/2;
					n=56;
					// The give-up button eases in vertically, and dividing by 240 makes the offset
					// a quarter of the side cards'. Example: at windowmeter 46 it is 10^3/240 ≈
					// 4.2 px below its rest spot.
					win[c].py=416+((windowmeter-n>0)?(0):(Mathf.Pow(-(windowmeter-n), 3)/240))+((windowmeter<600000000)?(0):((windowmeter-600000000)*20));
					win[c].DrawSprited();
					if(Tap(win[c],128,128)>0){
						if(windowmeter-n>=0 && windowmeter < 600000000){
							if(!UkanFlag){
								windowmeter=600000000;
								PlaySE(WKETTEI);
								// WindowFlag becomes FADEOUT here, and windowmeter is set back to
								// 0. The WBUKI branch still finishes this call without closing,
								// because windowmeter is below 600000016. The FADEOUT block
								// further down then runs in the same call and starts counting from
								// 1.
								WindowFlag = FADEOUT;
								WindowFlag2 = WDEAD;
								windowmeter=0;
								LoadGameoverVoicet();
								BGMsource.Stop();
								PlaySE (WGAMEOVER);
							}
						}
					}
				}
			}
			// Pad input opens at 56, the last card's settle time, and closes once a choice has
			// been made.
			if(windowmeter>=56 && windowmeter < 600000000){
				if(pmeter<10){
					// Left and right wrap within a row of five. Example: pmeter 4 pressed right
					// becomes 0, and pmeter 5 pressed left becomes 9.
					if(edger){PlaySE(WPOINTER);if(pmeter%5==4){pmeter-=4;}else{pmeter++;}}
					if(edgel){PlaySE(WPOINTER);if(pmeter%5==0){pmeter+=4;}else{pmeter--;}}
				}
				else{

					// On the give-up button (pmeter 10), left and right only play the pointer
					// sound.
					if(edger){PlaySE(WPOINTER);}
					if(edgel){PlaySE(WPOINTER);}
				}
				// Vertical moves run on the value left by the horizontal step. The top row goes
				// down by 5 or up to give-up, the bottom row goes down to give-up or up by 5, and
				// give-up goes down to 2 or up to 7, the middle of each row.
				if(pmeter<5){
					if(edged){PlaySE(WPOINTER);pmeter+=5;}
					if(edgeu){PlaySE(WPOINTER);pmeter=10;}
				}	
				else if(pmeter<10){
					if(edged){PlaySE(WPOINTER);pmeter=10;}
					if(edgeu){PlaySE(WPOINTER);pmeter-=5;}
				}	
				else if(pmeter==10){
					if(edged){PlaySE(WPOINTER);pmeter=2;}
					if(edgeu){PlaySE(WPOINTER);pmeter=7;}
				}
				// pmeter maps onto the card layout: 0-4 are weapons 0-4, 5 is the heal, 6-9 are
				// weapons 5-8 and 10 is give-up. A running heal blocks every action.
				if(EIAll && !UkanFlag){
					if(pmeter==0){
						windowmeter=600000000;
						PlaySE(WKETTEI);
						bukitype=0;
					}				
					else if(pmeter==1){
						if(items.buki[1]){
							windowmeter=600000000;
							PlaySE(WKETTEI);
							bukitype=1;
						}
						else{
							PlaySE(WCANCEL);
						}
					}
					else if(pmeter==2){
						if(items.buki[2]){
							windowmeter=600000000;
							PlaySE(WKETTEI);
							bukitype=2;
						}
						else{
							PlaySE(WCANCEL);
						}
					}
					else if(pmeter==3){
						if(items.buki[3]){
							windowmeter=600000000;
							PlaySE(WKETTEI);
							bukitype=3;
						}
						else{
							PlaySE(WCANCEL);
						}
					}
					else if(pmeter==4){
						if(items.buki[4]){
							windowmeter=600000000;
							PlaySE(WKETTEI);
							bukitype=4;
						}
						else{
							PlaySE(WCANCEL);
						}
					}
					else if(pmeter==5){
						if(items.ukann>0 && jiki[0].hp < jiki[0].maxhp){
							UkanFlag = true;
							items.ukann--;
							PlaySE(WKETTEI);
						}
						else{
							PlaySE(WCANCEL);
						}
					}
					else if(pmeter==6){
						if(items.buki[5]){
							windowmeter=600000000;
							PlaySE(WKETTEI);
							bukitype=5;
						}
						else{
							PlaySE(WCANCEL);
						}
					}
					else if(pmeter==7){
						if(items.buki[6]){
							windowmeter=600000000;
							PlaySE(WKETTEI);
							bukitype=6;
						}
						else{
							PlaySE(WCANCEL);
						}
					}
					else if(pmeter==8){
						if(items.buki[7]){
							windowmeter=600000000;
							PlaySE(WKETTEI);
							bukitype=7;
						}
						else{
							PlaySE(WCANCEL);
						}
					}
					else if(pmeter==9){
						if(items.buki[8]){
							windowmeter=600000000;
							PlaySE(WKETTEI);
							bukitype=8;
						}
						else{
							PlaySE(WCANCEL);
						}
					}
					else if(pmeter==10){
						windowmeter=600000000;								PlaySE (WKETTEI);
						// Same hand-off as the give-up tap, and pmeter returns to 0 for the next
						// time the cursor is used.
						WindowFlag = FADEOUT;								WindowFlag2 = WDEAD;								windowmeter=0;		LoadGameoverVoicet();	BGMsource.Stop();		PlaySE (WGAMEOVER);	pmeter=0;
					}
				}
			}
			// The dimming overlay behind the menu uses the alpha from above and is skipped once
			// that alpha reaches 0.
			c=110;
			win[c].OnFlag = TRUE;		win[c].gr = GBLACK;			win[c].animp=0;
			win[c].px=fx/2;
			win[c].py=240;
			rendererwin[c].color=new Color(1, 1, 1, ((float)alp)/255);
			if(alp>0){win[c].DrawSprited();}
			// Sixteen frames after a choice the menu closes. The chosen weapon is kept in
			// bukitypeback, all three window flags are cleared and both shot meters restart at 0.
			if(windowmeter>=600000000+16){
				bukitypeback=bukitype;
				WindowFlag = '\0';	windowmeter=0;	WindowFlag2 = '\0';	WindowFlag3 = '\0';
				jiki[0].shotsmeter=0;
				jiki[0].shotmmeter=0;
			}
		}
		// A fade runs in two halves of the counter. From 0 the overlay fades in and then out to
		// show the middle screen. From ENDMETER it fades in again, the scene work runs at
		// ENDMETER+16, and it fades out again up to ENDMETER+32.
		if(WindowFlag == FADEOUT){
			for(int k=0;k<MAX_WIN;k++){
				win[k].thisnum = k;
				win[k].type=WIN;
			}				
			int alp,j;
			windowmeter++;
			// Stage and tutorial entry skip the first half and the middle screen, going straight
			// to the closing fade on their first frame.
			if(WindowFlag2==WSTAGEIN || WindowFlag2==WTUTIN){
				if(windowmeter<ENDMETER){
					windowmeter=ENDMETER;
				}			
			}
			// j is the position inside the current half, so one alpha formula serves both halves.
			j=(windowmeter%ENDMETER);
			// Each WindowFlag2 value gets its own exit once the second fade-out ends.
			if(windowmeter>=ENDMETER+32){
				if(WindowFlag2==WDEAD){	
					WindowFlag = '\0';	windowmeter=0;
					WindowFlag2 = '\0';
				}
				if(WindowFlag2==WTUT){	
					WindowFlag = '\0';	windowmeter=0;
					WindowFlag2 = '\0';
					WindowFlag3 = '\0';
				}
				// WTUTIN chains into a fresh WTUT fade from 0 instead of closing.
				if(WindowFlag2==WTUTIN){	
					WindowFlag = FADEOUT;	windowmeter=0;
					WindowFlag2 = WTUT;
					WindowFlag3 = '\0';
				}
				if(WindowFlag2==WCLEAR){	
					WindowFlag = '\0';	windowmeter=0;
					WindowFlag2 = '\0';
					WindowFlag3 = '\0';
				}
				if(WindowFlag2==WSTAGEIN){	
					WindowFlag = '\0';	windowmeter=0;
					WindowFlag2 = '\0';
					WindowFlag3 = '\0';
				}
				// Returning to the world map switches WindowFlag to WORLD and clears the perfect
				// and goal state. It starts the boss-world music when BossSelectFlag is positive,
				// or SetWorldBGM otherwise.
				if(WindowFlag2==WWORLDIN){	
					WindowFlag = WORLD;	windowmeter=0;
					WindowFlag2 = '\0';
					WindowFlag3 = '\0';				
					PerfectFlag=0;
					PerfectWhiteFlag=0;
					GoalFlag='\0';
					if(BossSelectFlag>0){	PlayBGM("bgm/bossworld",true);			}
					else{SetWorldBGM();}
				}
			}
			// This runs once, on the frame the second fade-in reaches full opacity, so the scene
			// changes unseen. The branches are checked in order, so a clear with WindowFlag3 set
			// to WWORLDIN falls through to the world-map branch.
			if(windowmeter==ENDMETER+16){
				if(WindowFlag2==WCLEAR && WindowFlag3!=WWORLDIN){
					DelMono();
					jiki[0].DeathPena2();
				}else if(WindowFlag2==WSTAGEIN){
					jiki[0].DeathPena2();
				}else if(WindowFlag2==WTUT){
					DelMono();
					jiki[0].DeathPena2();
				}else if(WindowFlag3==WWORLDIN){
					DelMono();
					WindowFlag2 = WWORLDIN;
					WorldSet();
					if(BossSelectFlag>0){
					// In boss-select mode the map markers are placed 53 px left of the boss for
					// presentstage/10, and wjmpx sits another 53 px further left.
					wjpx=worldboss[(presentstage/10)].px-53;
					wjpy=worldboss[(presentstage/10)].py;
					wmpx=worldboss[(presentstage/10)].px-53;
					wmpy=worldboss[(presentstage/10)].py;
					wjmpx=wmpx-53;
					wjmpy=wmpy;
						// presentstage is rounded down to the first stage of its group after it
						// has been used as an index. Example: 23 becomes 20.
						presentstage=(presentstage/10)*10;
					win[125].px=wjpx;
					win[125].py=wjpy;
					}
				}else if(WindowFlag2==WTUTIN){
					DelMono();
					// The tutorial restarts at 16, where j is 16 and alpha is 255, so the tutorial
					// image appears as the overlay fades out.
					WindowFlag = FADEOUT;	windowmeter=16;
					WindowFlag2 = WTUT;
					WindowFlag3 = '\0';
				}
			}
			
			// Fade-in side: alpha is 16 per frame. Example: j=4 gives 64, and j=16 takes the other
			// branch to reach 255.
			if(j*16<256){
				alp=j*16;
			}
			else{
				// Fade-out side: for j=20 the alpha is 255-(4*16) = 191. The clamps below
				// keep j values far past 32 inside 0-255.
				alp=255-(j-16)*16;
			}
			if(alp>255){alp = 255;}
			if(alp<0){alp = 0;}
			
			int c=159;
			
			win[c].OnFlag = TRUE;
			// A perfect clear uses a white overlay instead of black.
			if(PerfectFlag>0){
				win[c].gr = GWHITE;
			}else{
				win[c].gr = GBLACK;
			}
			win[c].animp=0;
			win[c].px=427;
			win[c].py=240;
			rendererwin[c].color=new Color(1, 1, 1, ((float)alp)/255);
			if(alp>0){win[c].DrawSprited();}
			// The middle screen runs from windowmeter 16, when the first fade is opaque, until the
			// scene work at ENDMETER+16.
			if(windowmeter*16>=256 && windowmeter<ENDMETER+16){
				// The white flash is armed only on the first middle-screen frame, and only for a
				// perfect clear.
				if(windowmeter==16){
					if(WindowFlag2==WCLEAR){	
						if(PerfectFlag>0){
							PerfectWhiteFlag=1;
						}
					}
				}
				if(WindowFlag2!=WCLEAR){	
					PerfectFlag=0;
					PerfectWhiteFlag=0;
				}
				if(WindowFlag2==WTUT){	
					c=30;
					win[c].OnFlag = TRUE;		
					// gr is assigned only for presentstage below 5; otherwise slot 30 keeps
					// whatever sprite sheet it last held.
					if(presentstage<5){	win[c].gr = GTUT1;}
					win[c].animp=0;
					win[c].px=fx/2;
					win[c].py=240;
					win[c].DrawSprited();
					// Input is ignored for the first 64 frames. A press jumps to ENDMETER,
					// starting the closing fade early.
					if(windowmeter>64){
						if(EdgeInput[0]>0 || EIAll){
							if(windowmeter<ENDMETER){
								PlaySE(WKETTEI);
								windowmeter=ENDMETER;
								WindowFlag3='\0';
							}
						}
					}
				}
				if(WindowFlag2==WCLEAR){	
					if(PerfectWhiteFlag>0){
					c=159;
					win[c].OnFlag = TRUE;
					if(PerfectFlag>0){
						win[c].gr = GWHITE;
					}else{
						win[c].gr = GBLACK;
					}
					win[c].animp=0;
					win[c].px=427;
					win[c].py=240;
					rendererwin[c].color=new Color(1, 1, 1, ((float)alp)/255);
					// The white layer is redrawn while winc is below 105. Example: at winc 104 the
					// test value is 4, and at 105 it is 0, so the flag clears and the flash ends.
					if(300-(winc-30)*4>0){
					win[c].DrawSprited();
					}else{
						PerfectWhiteFlag=0;
					}
					}
					int i,u;
					
					if(PerfectFlag==0){
					// The scores are recomputed every frame: 60 for small coins, 20 for big coins
					// and 20 for apples, truncated to int. Example: 30/40 small coins give 45, 1/2
					// big coins give 10, 3/4 apples give 15 and 2 hits give 10, so the total is
					// 60.
					stagescore.coinatenn=(int)(60f*stagescore.coina/stagescore.maxcoina);
					stagescore.coinbtenn=(int)(20f*stagescore.coinb/stagescore.maxcoinb);
					stagescore.appletenn=(int)(20f*stagescore.apple/stagescore.maxapple);
					stagescore.damage=stagescore.damagenum*5;
					if(stagescore.damage>70){stagescore.damage=70;}
					stagescore.tenn=stagescore.coinatenn+stagescore.coinbtenn+stagescore.appletenn-stagescore.damage;
					if(stagescore.tenn<0){stagescore.tenn=0;}
					}
					else{
					// A perfect clear puts all 100 points in the small-coin score, and damage is
					// still subtracted with the same cap of 70.
					stagescore.coinatenn=100;
					stagescore.coinbtenn=0;
					stagescore.appletenn=0;
					stagescore.damage=stagescore.damagenum*5;
					if(stagescore.damage>70){stagescore.damage=70;}
					stagescore.tenn=stagescore.coinatenn+stagescore.coinbtenn+stagescore.appletenn-stagescore.damage;
					if(stagescore.tenn<0){stagescore.tenn=0;}
					}
					//背景と星
					u=0;
					win[u].OnFlag = TRUE;
					win[u].gr = GDCBACK;
					// The results background frame comes from wvu.
					win[u].animp=wvu;
					win[u].px=fx/2;
					win[u].py=240;
					win[u].DrawSprited();
					
					for(i=0;i<10;i++){
						u=20+i;
						// Each of the ten stars gets its own speed factor between 2.0 and 3.98
						// (i*77%100/50+2). The offset v grows with winc, so the stars drift right
						// and up, wrapping at 740 and 580.
						float v=winc*(i*77%100/50.0f+2.0f)*854*ffx/640;
						win[u].OnFlag = TRUE;
						win[u].gr = GSTAR;
						win[u].animp=0;
						win[u].px=-50+((int)(1168830+v+(i+3)*177+30)%740)*854*ffx/640;
						// The large constants keep the subtracted operand positive while v stays
						// below them, so the C# remainder stays between 0 and 579.
						win[u].py=-50+((int)(579950-v+(i+3)*(i+5)*177)%580);
						rendererwin[u].color=new Color(1, 1, 1, 1);
						win[u].DrawSprited();
					}
					int cx=70;
					u=31;
					win[u].OnFlag = TRUE;
					int kx;				
					int ky;
					// wvt picks the character sprite and its offset; cx is then subtracted from
					// every kx.
					if(wvt==0){win[u].gr = GUNILOOSE2;	kx=60;				ky=-140;}
					else if(wvt==1){win[u].gr = GUNIWIN3;	kx=0;				ky=-40;}
					else if(wvt==2){win[u].gr = GUNIWIN2;	kx=20;				ky=-40;}
					else if(wvt==3){win[u].gr = GUNIWIN3;	kx=60;				ky=-50;}
					else if(wvt==4){win[u].gr = GUNIWIN4;	kx=40;				ky=-60;}
					else if(wvt==5){win[u].gr = GUNIWIN5;	kx=90;				ky=-20;}
					else{			win[u].gr = GUNIWIN6;	kx=80;				ky=-20;}

					kx-=cx;
					win[u].animp=0;
					win[u].px=(int)((200+kx)*1.334f*ffx);
					if(winc<68){
					// py is set only while winc is below 68. The sprite rises from far below,
					// passes its rest spot at winc 58 and drops back; it freezes at winc 67, about
					// 9^1.9 ≈ 65 px below that spot.
					win[u].py=280+ky+Mathf.Pow(fabs(28-winc+30), 1.9f);
					}
					win[u].DrawSprited();
				//スコア
					int disy=(int)((fx-640)*0.8f);
					int disx=-50;
					int disay=42;
					int edisay=25;
					int disa=30;
					//コインミニ
					if(PerfectFlag==0){
						int dx=disy;
						int dy=-20+disx;
						int wws=-30;
						int dis=0;
						u=32+dis;	win[u].OnFlag = TRUE;		win[u].gr = GCOINA;		
						win[u].animp=winc/2%10;
						// Each element slides left at 17 px per frame and stops at its floor.
						// Example: the small-coin icon's px is 680-(winc-30)*17, which reaches its
						// floor of 350 at winc 50.
						win[u].px=680-(winc-60-wws)*17+dx;
						win[u].py=100+dy;
						if(win[u].px<350+dx){win[u].px=350+dx;		}
						win[u].DrawSprited();
						u=33+dis;	win[u].OnFlag = TRUE;		win[u].gr = GNUMBER;		win[u].animp=13;
						win[u].px=770-(winc-60-wws)*17+dx;				win[u].py=100+dy;
						if(win[u].px<385+dx){win[u].px=385+dx;		}
						win[u].DrawSprited();
						u=34+dis;
						win[u].px=840-(winc-60-wws)*17+dx;				win[u].py=98+dy;
						if(win[u].px<430+dx){win[u].px=430+dx;		}
						// The count runs up over 20 frames once winc-100-wws turns positive. For
						// this row that means from winc 70 to 90, clamped between 0 and the true
						// value.
						int num=stagescore.coina*(winc-100-wws)/20;
						if(num<0){num=0;}	else if(num>stagescore.coina){num=stagescore.coina;}
						drawNumber(num,(int)(win[u].px),(int)(win[u].py),u,2);
						u=36+dis;	win[u].OnFlag = TRUE;		win[u].gr = GNUMBER;		win[u].animp=10;
						win[u].px=900-(winc-60-wws)*17+dx;				win[u].py=100+dy;
						if(win[u].px<448+dx){win[u].px=448+dx;		}
						win[u].DrawSprited();
						u=37+dis;
						win[u].px=980-(winc-60-wws)*17+dx;				win[u].py=98+dy;
						if(win[u].px<486+dx){win[u].px=486+dx;		}
						drawNumber(stagescore.maxcoina,(int)(win[u].px),(int)(win[u].py),u,2);
						u=39+dis;
						win[u].px=1050-(winc-60-wws)*17+dx;				win[u].py=98+dy;
						if(win[u].px<560+dx){win[u].px=560+dx;		}
						num=stagescore.coinatenn*(winc-100-wws)/20;
						if(num<0){num=0;}	else if(num>stagescore.coinatenn){num=stagescore.coinatenn;}
						// Style 1 is used once the score reaches its full 60.
						if(num>=60){
							drawNumber(num,(int)(win[u].px),(int)(win[u].py),u,2,1);
						}else{
							drawNumber(num,(int)(win[u].px),(int)(win[u].py),u,2);
						}
						u=41+dis;	win[u].OnFlag = TRUE;		win[u].gr = GNUMBER;		win[u].animp=14;
						win[u].px=1090-(winc-60-wws)*17+dx;				win[u].py=100+dy;
						if(win[u].px<583+dx){win[u].px=583+dx;		}
						win[u].DrawSprited();
					}
					else{
						int dx=disy;
						int dy=-20+disx;
						int wws=-30;
						int dis=0;
						u=32+dis;	win[u].OnFlag = TRUE;		win[u].gr = GFONT;		
						win[u].animp=9;
						win[u].px=680-(winc-60-wws)*17+dx;
						win[u].py=160+dy;
						if(win[u].px<405+dx){win[u].px=405+dx;		}
						win[u].DrawSprited();
						u=38+dis;
						win[u].px=1050-(winc-60-wws)*17+dx;				win[u].py=158+dy;
						if(win[u].px<560+dx){win[u].px=560+dx;		}
						int num=stagescore.coinatenn*(winc-100-wws)/20;
						if(num<0){num=0;}	else if(num>stagescore.coinatenn){num=stagescore.coinatenn;}
						if(num>=100){
							drawNumber(num,(int)(win[u].px),(int)(win[u].py),u,3,1);
						}else{
							drawNumber(num,(int)(win[u].px),(int)(win[u].py),u,3);
						}
						u=41+dis;	win[u].OnFlag = TRUE;		win[u].gr = GNUMBER;		win[u].animp=14;
						win[u].px=1090-(winc-60-wws)*17+dx;				win[u].py=160+dy;
						if(win[u].px<583+dx){win[u].px=583+dx;		}
						win[u].DrawSprited();
					}
					//コインビッグ
					if(PerfectFlag==0){
						int dx=disy;
						// Each later row sits disay (42) px lower and starts edisay (25) frames
						// later.
						int dy=-20+disay*1+disx;
						int wws=-30+edisay*1;
						int dis=10;
						u=32+dis;	win[u].OnFlag = TRUE;		win[u].gr = GCOINB;		
						win[u].animp=winc/2%10;
						win[u].px=680-(winc-60-wws)*17+dx;
						win[u].py=100+dy;
						if(win[u].px<350+dx){win[u].px=350+dx;		}
						win[u].DrawSprited();
						u=33+dis;	win[u].OnFlag = TRUE;		win[u].gr = GNUMBER;		win[u].animp=13;
						win[u].px=770-(winc-60-wws)*17+dx;				win[u].py=100+dy;
						if(win[u].px<385+dx){win[u].px=385+dx;		}
						win[u].DrawSprited();
						u=34+dis;
						win[u].px=840-(winc-60-wws)*17+dx;				win[u].py=98+dy;
						if(win[u].px<430+dx){win[u].px=430+dx;		}
						int num=stagescore.coinb*(winc-100-wws)/20;
						if(num<0){num=0;}	else if(num>stagescore.coinb){num=stagescore.coinb;}
						drawNumber(num,(int)(win[u].px),(int)(win[u].py),u,2);
						u=36+dis;	win[u].OnFlag = TRUE;		win[u].gr = GNUMBER;		win[u].animp=10;
						win[u].px=900-(winc-60-wws)*17+dx;				win[u].py=100+dy;
						if(win[u].px<448+dx){win[u].px=448+dx;		}
						win[u].DrawSprited();
						u=37+dis;
						win[u].px=980-(winc-60-wws)*17+dx;				win[u].py=98+dy;
						if(win[u].px<486+dx){win[u].px=486+dx;		}
						drawNumber(stagescore.maxcoinb,(int)(win[u].px),(int)(win[u].py),u,2);
						u=39+dis;
						win[u].px=1050-(winc-60-wws)*17+dx;				win[u].py=98+dy;
						if(win[u].px<560+dx){win[u].px=560+dx;		}
						num=stagescore.coinbtenn*(winc-100-wws)/20;
						if(num<0){num=0;}	else if(num>stagescore.coinbtenn){num=stagescore.coinbtenn;}
						if(num>=20){
							drawNumber(num,(int)(win[u].px),(int)(win[u].py),u,2,1);					
						}else{
							drawNumber(num,(int)(win[u].px),(int)(win[u].py),u,2);
						}
						u=41+dis;	win[u].OnFlag = TRUE;		win[u].gr = GNUMBER;		win[u].animp=14;
						win[u].px=1090-(winc-60-wws)*17+dx;				win[u].py=100+dy;
						if(win[u].px<583+dx){win[u].px=583+dx;		}
						win[u].DrawSprited();
					}
					//アップルミニ
					if(PerfectFlag==0){
						int dx=disy;
						int dy=-20+disay*2+disx;
						int wws=-30+edisay*2;
						int dis=20;
						u=32+dis;	win[u].OnFlag = TRUE;		win[u].gr = GAPPLEA;		
						// The apple icon cycles through 29 frames, two calls per frame.
						win[u].animp=(winc/2)%29;
						win[u].px=680-(winc-60-wws)*17+dx;
						win[u].py=100+dy;
						if(win[u].px<348+dx){win[u].px=348+dx;		}
						win[u].DrawSprited();
						u=33+dis;	win[u].OnFlag = TRUE;		win[u].gr = GNUMBER;		win[u].animp=13;
						win[u].px=770-(winc-60-wws)*17+dx;				win[u].py=100+dy;
						if(win[u].px<385+dx){win[u].px=385+dx;		}
						win[u].DrawSprited();
						u=34+dis;
						win[u].px=840-(winc-60-wws)*17+dx;				win[u].py=98+dy;
						if(win[u].px<430+dx){win[u].px=430+dx;		}
						int num=stagescore.apple*(winc-100-wws)/20;
						if(num<0){num=0;}	else if(num>stagescore.apple){num=stagescore.apple;}
						drawNumber(num,(int)(win[u].px),(int)(win[u].py),u,2);
						u=36+dis;	win[u].OnFlag = TRUE;		win[u].gr = GNUMBER;		win[u].animp=10;
						win[u].px=900-(winc-60-wws)*17+dx;				win[u].py=100+dy;
						if(win[u].px<448+dx){win[u].px=448+dx;		}
						win[u].DrawSprited();
						u=37+dis;
						win[u].px=980-(winc-60-wws)*17+dx;				win[u].py=98+dy;
						if(win[u].px<486+dx){win[u].px=486+dx;		}
						drawNumber(stagescore.maxapple,(int)(win[u].px),(int)(win[u].py),u,2);
						u=39+dis;
						win[u].px=1050-(winc-60-wws)*17+dx;				win[u].py=98+dy;
						if(win[u].px<560+dx){win[u].px=560+dx;		}
						num=stagescore.appletenn*(winc-100-wws)/20;
						if(num<0){num=0;}	else if(num>stagescore.appletenn){num=stagescore.appletenn;}
						if(num>=20){
							drawNumber(num,(int)(win[u].px),(int)(win[u].py),u,2,1);
						}else{
							drawNumber(num,(int)(win[u].px),(int)(win[u].py),u,2);
						}
						u=41+dis;	win[u].OnFlag = TRUE;		win[u].gr = GNUMBER;		win[u].animp=14;
						win[u].px=1090-(winc-60-wws)*17+dx;				win[u].py=100+dy;
						if(win[u].px<583+dx){win[u].px=583+dx;		}
						win[u].DrawSprited();
					}
					//ダメージ
					{
						int dx=disy;
						int dy=-20+disay*3+disx;
						int wws=-30+edisay*3;
						int dis=80;
						u=33+dis;	win[u].OnFlag = TRUE;		win[u].gr = GFONT;		
						win[u].animp=7;
						win[u].px=770-(winc-60-wws)*17+dx;
						win[u].py=100+dy;
						if(win[u].px<405+dx){win[u].px=405+dx;		}
						win[u].DrawSprited();
						u=34+dis;
						win[u].OnFlag = TRUE;		win[u].gr = GNUMBER;		
						win[u].animp=31;
						win[u].px=900-(winc-60-wws)*17+dx;				win[u].py=100+dy;
						if(win[u].px<522+dx){win[u].px=522+dx;		}
						rendererwin[u].color=new Color(1, 1, 1, 1);
						win[u].DrawSprited();
						u=39+dis+10;
						win[u].px=1050-(winc-60-wws)*17+dx;				win[u].py=98+dy;
						if(win[u].px<560+dx){win[u].px=560+dx;		}
						// Damage counts up like the other rows, starting at winc 145 since wws is
						// 45 here.
						int num=stagescore.damage*(winc-100-wws)/20;
						if(num<0){num=0;}	else if(num>stagescore.damage){num=stagescore.damage;}
						rendererwin[u].color=new Color(1, 1, 1, 1);
						rendererwin[u+1].color=new Color(1, 1, 1, 1);

						// A zero damage count uses style 1, the same style the small-coin, big-coin
						// and apple rows pass at their maximum. A nonzero count uses style 11.
						if(num<=0){
							drawNumber(num,(int)(win[u].px),(int)(win[u].py),u,2,1);
						}else{
							drawNumber(num,(int)(win[u].px),(int)(win[u].py),u,2,11);
						}
						u=41+dis+10;	win[u].OnFlag = TRUE;		win[u].gr = GNUMBER;		win[u].animp=34;
						win[u].px=1090-(winc-60-wws)*17+dx;				win[u].py=100+dy;
						if(win[u].px<583+dx){win[u].px=583+dx;		}
						win[u].DrawSprited();
					}
					//テン
					{
						int dx=5+disy;
						int dy=-20+disay*4+disx;
						int wws=-30+edisay*4;
						int dis=30;
						u=32+dis;	win[u].OnFlag = TRUE;		win[u].gr = GFONT;		
						win[u].animp=3;
						win[u].px=680-(winc-60-wws)*17+dx;
						win[u].py=100+dy;
						if(win[u].px<430+dx){win[u].px=430+dx;		}
						win[u].DrawSprited();
						u=33+dis;
						win[u].px=1050-(winc-60-wws)*17+dx;				win[u].py=98+dy;
						if(win[u].px<530+dx){win[u].px=530+dx;		}
						// The total counts over 50 frames instead of 20. With wws at 70 it starts
						// at winc 170 and is full at 220.
						int num=stagescore.tenn*(winc-100-wws)/50;
						if(num<0){num=0;}	else if(num>stagescore.tenn){num=stagescore.tenn;}
						if(num>=100){
							drawNumber(num,(int)(win[u].px),(int)(win[u].py),u,3,1);					
						}else{
							drawNumber(num,(int)(win[u].px),(int)(win[u].py),u,3);
						}
						u=36+dis;	win[u].OnFlag = TRUE;		win[u].gr = GNUMBER;		win[u].animp=14;
						win[u].px=1090-(winc-60-wws)*17+dx;				win[u].py=100+dy;
						if(win[u].px<553+dx){win[u].px=553+dx;		}
						win[u].DrawSprited();
					}

					//NEW
					if(worldstage[presentstage].score<stagescore.tenn){
						int ppx=290;
						int dx=25+disy-100;
						int dy=166+disx+105;
						int waittime;
						if(PerfectFlag==0){
							waittime=144+ppx;
						}else{
							waittime=119+ppx;
						}
						int dis=67;
						u=0+dis;
						win[u].OnFlag = TRUE;
						win[u].gr = GFONT;
						// The badge alternates between frames 4 and 5 every 8 frames.
						if(winc/8%2==0){
							win[u].animp=4;
						}else{
							win[u].animp=5;
						}
						win[u].px=680-(winc-60-waittime)*17+dx;
						win[u].py=100+dy;
						if(win[u].px<510+dx){win[u].px=510+dx;}
						win[u].DrawSprited();
					}
					//ランク
					{
						// drank animates scoresa over rankty (70) frames from pbwaittime (225).
						// The gauge, rank icon and sparkle slide in and stop at set points, then
						// leave to the right at 21 px per frame from winc 325.
						float drank=0;
						int wws=90;
						int dx=5+disy;
						int dy=166+disx+105;
						int waittime=144+wws;
						int pbwaittime=135+wws;
						int rankty=70;
						c=120;
						win[c].OnFlag = TRUE;		win[c].gr = GMETER;			win[c].animp=0;
						win[c].px=-1050-(winc-60-waittime)*17+dx;
						if(win[c].px<fx/2-100){win[c].px=fx/2-100;}
						if(winc>=pbwaittime+rankty+30){win[c].px=fx/2-100+(winc-(pbwaittime+rankty+30))*21;}
						win[c].py=50+dy;
						win[c].DrawSprited();
						c=122;
						win[c].OnFlag = TRUE;		win[c].gr = GMETER;			
						// The gauge bar blinks every 3 frames while a positive gain is being
						// counted in.
						if(scoresa>0 && winc>=pbwaittime && winc<pbwaittime+rankty){
							win[c].animp=1+(winc/3)%2;
						}else{
							win[c].animp=1;
						}
						win[c].px=-1050-(winc-60-waittime)*17+dx;
						if(win[c].px<fx/2-100){win[c].px=fx/2-100;}
						if(winc>=pbwaittime+rankty+30){win[c].px=fx/2-100+(winc-(pbwaittime+rankty+30))*21;}
						win[c].py=50+dy;
						win[c].DrawSprited();
						if(winc>=pbwaittime){
							// dnmeter is the fill across 300 px inside the current rank band, plus
							// the animated gain. Example: a band from 100 to 200, scoreall 150 and
							// drank 15 give 150+45=195.
							dnmeter=(int)((scoreall-dnh[dann])*300f/(dnh[dann+1]-dnh[dann]));
							if(winc<pbwaittime+rankty){
								drank=((float)scoresa)*(winc-pbwaittime)/rankty;
							}else{
								drank=scoresa;
							}
							dnmeter+=(int)((drank)*300f/(dnh[dann+1]-dnh[dann]));
							// Once the gain crosses the next threshold, the fill is measured
							// against the following band instead.
							if(scoreall+drank>=dnh[dann+1]){
								// upw makes the rank-up sound and sparkle fire once, and only
								// before winc 455.
								if(upw==0 && winc<455){
									PlaySE(WDANNUP);
									win[126].px=fx/2-170;
									win[126].timemeter=0;
									upw=1;
								}
								dnmeter=(int)((scoreall+drank-dnh[dann+1])*300f/(dnh[dann+2]-dnh[dann+1]));
							}
						}else{
							dnmeter=(int)((scoreall-dnh[dann])*300f/(dnh[dann+1]-dnh[dann]));
						}
						c=125;
						win[c].OnFlag = TRUE;		win[c].gr = GDANNI;
						// The rank icon switches to the next rank at the same moment the gauge
						// crosses over.
						if(scoreall+drank>=dnh[dann+1]){
							win[c].animp=dann+1;
						}else{
							win[c].animp=dann;
						}
						win[c].px=-1180-(winc-60-waittime)*17+dx;
						if(win[c].px<fx/2-170){win[c].px=fx/2-170;}
						if(winc>=pbwaittime+rankty+30){win[c].px=fx/2-170+(winc-(pbwaittime+rankty+30))*21;}
						win[c].py=50+dy;
						win[c].DrawSprited();
						
						c=126;
						// The sparkle plays its 16 frames once after timemeter is reset at a
						// rank-up. It is parked off-screen at px 10000 before winc 91 and after
						// frame 15.
						win[c].OnFlag = TRUE;		win[c].gr = GKIRA;		win[c].animp=win[c].timemeter%16;
						win[c].timemeter++;
						if(winc<=wws){win[c].px=10000;}
						win[c].py=50+dy;
						if(win[c].timemeter>15){win[c].px=10000;}
						win[c].DrawSprited();
					}
					//ランク表示とボタンとネクストウィンドウ
					{
						int dx=5+disy+23;
						int dy=210+disx;
						int waittime=170;
						int dis=68;
						u=0+dis;
						win[u].OnFlag = TRUE;		win[u].gr = GRANK;			win[u].animp=0;
						if(PerfectFlag==0){
							win[u].px=3570-(winc-60-waittime-disa)*17+dx-340;
						}else{
							win[u].px=2900-(winc-60-waittime-disa)*17+dx-340;
						}
						win[u].py=100+dy;
						if(win[u].px<420+dx+27){win[u].px=420+dx+27;}
						win[u].DrawSprited();
						u=1+dis;
						win[u].OnFlag = TRUE;
						win[u].gr = GSABCD;
						// Grade thresholds: below 40 is frame 4, then 60, 80 and 100 step down to
						// frame 0. Frame 0 needs a full score of 100.
						if(stagescore.tenn<40){		win[u].animp=4;
						}else if(stagescore.tenn<60){	win[u].animp=3;
						}else if(stagescore.tenn<80){	win[u].animp=2;
						}else if(stagescore.tenn<100){	win[u].animp=1;
						}else{				win[u].animp=0;		}
						if(PerfectFlag==0){
							win[u].px=4100-(winc-60-waittime-disa)*17+dx-128;
						}else{
							win[u].px=3250-(winc-60-waittime-disa)*17+dx-128;
						}
						win[u].py=100+dy;
						if(win[u].px<558+dx){win[u].px=558+dx;		}
						win[u].DrawSprited();
					//NEXT STAGE用
						waittime=250;
						int itapy=290;
						int dx1=55;
						int dyapy=97;	
						int dxapy=140;						
						int dx2=-5;
						int rppx=0;			
						// rppx is when the buttons start to respond; a perfect clear has a shorter
						// results table, so it is 25 frames sooner.
						if(PerfectFlag==0){
							rppx=480;
						}else{
							rppx=455;
						}//手動でパーフェクト時の待ち時間
						u=75;
						win[u].OnFlag = TRUE;
						win[u].gr = GCICO;
						win[u].animp=4;
						win[u].px=(int)(dx1*wffx);
						// The buttons rise 12 px per frame and stop at 290. Each starts dxapy
						// (140) px lower, so it settles about 12 frames after the one before.
						win[u].py=520-(winc-70-waittime-disa+dx2)*12;
						if(win[u].py<itapy){win[u].py=itapy;	}
						win[u].DrawSprited();
						// A button responds only once it has settled and before a choice has
						// jumped windowmeter to ENDMETER.
						if(winc>=rppx && win[u].py==itapy){
							if(Tap(win[u],96,96)>0 && windowmeter<ENDMETER){
								DelK();
								wkmeter=0;								PlaySE(WKETTEI);
								// Retry leaves WindowFlag3 cleared; the map button below sets WWORLDIN. The
								// ENDMETER+16 branch of FADEOUT reads this to choose what is loaded.
								windowmeter=ENDMETER;							WindowFlag3='\0';
								SaveStageClear();
								StopVoice();
							}
						}
						u=76;
						win[u].OnFlag = TRUE;
						win[u].gr = GCICO;
						win[u].animp=5;
						win[u].px=(int)((dx1+dyapy)*wffx);
						win[u].py=520+dxapy-(winc-70-waittime-disa+dx2)*12;
						if(win[u].py<itapy){win[u].py=itapy;	}		
						if(winc>=rppx && win[u].py==itapy){
							if(Tap(win[u],96,96)>0 && windowmeter<ENDMETER){
								DelK();
								wkmeter=0;								PlaySE(WKETTEI);
								// Sets the world-map follow-up that the ENDMETER+16 step acts on.
								windowmeter=ENDMETER;							WindowFlag3=WWORLDIN;
								SaveStageClear();
								StopVoice();
							}
						}
						win[u].DrawSprited();
						u=77;
						win[u].OnFlag = TRUE;
						win[u].gr = GCICO;
						win[u].animp=2;
						win[u].px=(int)((dx1+dyapy*2)*wffx);
						win[u].py=520+dxapy*2-(winc-70-waittime-disa+dx2)*12;
						if(win[u].py<itapy){win[u].py=itapy;	}
						if(winc>=rppx && win[u].py==itapy){
							if(Tap(win[u],96,96)>0 && windowmeter<ENDMETER){
							// This button saves and calls ShowWall, leaving the fade running.
							SaveStageClear();
							PlaySE(WKETTEI);
							ShowWall();
							}
						}
						win[u].DrawSprited();
						u=78;
						win[u].OnFlag = TRUE;
						win[u].gr = GCICO;
						win[u].animp=6;
						win[u].px=(int)((dx1+dyapy*3)*wffx);
						win[u].py=520+dxapy*3-(winc-70-waittime-disa+dx2)*12;
						if(win[u].py<itapy){win[u].py=itapy;}
						tweetmeter++;
						if(winc>=rppx && win[u].py==itapy){

							// tweetmeter counts every frame and is reset on use, so taps less than
							// 30 frames apart are ignored.
							if(Tap(win[u],96,96)>0 && windowmeter<ENDMETER && tweetmeter>=30){
							PlaySE(WKETTEI);							Tweet();							tweetmeter=0;
							}
							
						}
						win[u].DrawSprited();
						// When ReviewFlag is set, a wide banner saves the clear and opens the
						// store page through Application.OpenURL.
						if(ReviewFlag){
						u=166;
						win[u].OnFlag = TRUE;
						win[u].gr = GREVIEW;
						win[u].animp=0;
						win[u].px=fx/2;
							win[u].py=424;			
						if(Tap(win[u],856,112)>0 && windowmeter<ENDMETER){
							PlaySE(WKETTEI);
								SaveStageClear();
								Application.OpenURL("https://play.google.com/store/apps/details?id=YOUR_APP_ID");
						}	
						win[u].DrawSprited();
						}
						// Once the buttons are live, GoalFlag is cleared each frame and left/right
						// cycle pmeter from 0 to 3 with wrap-around.
						if(winc>=rppx && windowmeter<ENDMETER){
						GoalFlag='\0';
						if(edger){PlaySE(WPOINTER);if(pmeter>=3){pmeter=0;}else{pmeter++;}}
						if(edgel){PlaySE(WPOINTER);if(pmeter<=0){pmeter=3;}else{pmeter--;}}
						}
					}
				}
				// The failure screen shows a background, ten falling drops, a shaking title, the
				// character and three buttons.
				if(WindowFlag2==WDEAD){
						c=30;
						win[c].OnFlag = TRUE;		win[c].gr = GDCBACK;		win[c].animp=wganimp;
						win[c].px=fx/2;
						win[c].py=240;
						win[c].DrawSprited();
						for(int i=0;i<10;i++){
							c=31+i;
							win[c].OnFlag = TRUE;		win[c].gr = GSIZUKU;		win[c].animp=0;
							win[c].px=(int)((20+((i+3)*177+30)%600)*854*ffx/640);
							// The drops keep fixed x spots and fall with winc at per-drop speeds
							// between 2.0 and 2.99, wrapping every 580 px.
							win[c].py=-50+((int)((i+3)*(i+5)*177+winc*(i*77%100/100.0f+2.0f))%580);
							win[c].DrawSprited();
						}
						int taky=180;
						c=51;
						win[c].OnFlag = TRUE;
						win[c].gr = GFAILED;
						win[c].animp=wgfont;
						win[c].px=(int)(200*ffx);
						// The title drops 10 px per frame until it reaches 180, then shakes every
						// 3 frames. The shake is 4 px until winc 90, then 3 px until 110 and 2 px
						// until 130, after which it rests.
						win[c].py=-280+winc*10;
						if(win[c].py>=taky){
							if(winc<90){
							if(winc/3%2==0){
									win[c].py=taky;
							}else{
								win[c].py=taky+4;
							}
						}else if(winc<110){
							if(winc/3%2==0){
									win[c].py=taky;
							}else{
								win[c].py=taky+3;
							}
						}else if(winc<130){
							if(winc/3%2==0){
									win[c].py=taky;
							}else{
								win[c].py=taky+2;
							}
						}else{
							win[c].py=taky;
						}
						}
						win[c].DrawSprited();
						
						c=50;
						win[c].OnFlag = TRUE;
						// wvt chooses among the GUNILOOSE sheets counted from GUNILOOSE1, and ypic
						// gives each known sheet its own height.
						win[c].gr = GUNILOOSE1+wvt-1;
						int ypic=-120;
						if(win[c].gr==GUNILOOSE1){	ypic=20;}
						if(win[c].gr==GUNILOOSE2){	ypic=-110;}
						if(win[c].gr==GUNILOOSE3){	ypic=-110;}
						if(win[c].gr==GUNILOOSE4){	ypic=-30;}
						win[c].animp=0;
						win[c].px=600*ffx;
						if(winc<38){

							// Same rise-and-drop as on the clear screen, centred on winc 28. py
							// freezes at winc 37, about 65 px below the rest spot.
							win[c].py=ypic+280+Mathf.Pow(fabs(28-winc), 1.9f);

						}

						win[c].DrawSprited();
						
							int ppx=290;
							int dx=55;
							int dy=103;
							int u;
							u=55;	win[u].OnFlag = TRUE;		win[u].gr = GCICO;		win[u].animp=4;
							win[u].px=dx*wffx;
							// The buttons settle at 290 at winc 90, 105 and 120, since each starts
							// 180 px lower than the one before.
							win[u].py=520-(winc-70)*12;
							if(win[u].py<ppx){win[u].py=ppx;	}
							win[u].DrawSprited();
							if(win[u].py==ppx){
								if(Tap(win[u],96,96)>0 && windowmeter<ENDMETER){
									DelK();
									wkmeter=0;									PlaySE(WKETTEI);
									StopSE (WGAMEOVER);
									// Retry applies DeathPena2 here, because the ENDMETER+16 step
									// has no branch for WDEAD with WindowFlag3 cleared.
									windowmeter=ENDMETER;								jiki[0].DeathPena2();								WindowFlag3='\0';
									SaveStage();
									StopVoice();
								}
							}
							u=56;	win[u].OnFlag = TRUE;		win[u].gr = GCICO;		win[u].animp=5;
							win[u].px=(dx+dy)*wffx;
							win[u].py=700-(winc-70)*12;
							if(win[u].py<ppx){win[u].py=ppx;	}
							if(win[u].py==ppx){
								if(Tap(win[u],96,96)>0 && windowmeter<ENDMETER){
									DelK();
									wkmeter=0;									PlaySE(WKETTEI);
									StopSE (WGAMEOVER);
									// Choosing the map leaves the ENDMETER+16 step to rebuild the
									// world.
									windowmeter=ENDMETER;								WindowFlag3=WWORLDIN;
									SaveStage();
									StopVoice();
								}
							}
							win[u].DrawSprited();
							
							u=57;	win[u].OnFlag = TRUE;		win[u].gr = GCICO;		win[u].animp=2;
							win[u].px=(dx+dy*2)*wffx;
							win[u].py=880-(winc-70)*12;
							if(win[u].py<ppx){win[u].py=ppx;	}
							if(win[u].py==ppx){
								// This button only plays the confirm sound.
								if(Tap(win[u],96,96)>0 && windowmeter<ENDMETER){
									PlaySE(WKETTEI);
								}
							}
							win[u].DrawSprited();
							
						// From winc 110, left/right cycle pmeter from 0 to 2, and confirm runs the
						// same actions as the buttons, with slot 2 playing WCANCEL.
						if(winc>=110 && windowmeter<ENDMETER){
							GoalFlag='\0';
							if(edger){PlaySE(WPOINTER);if(pmeter>=2){pmeter=0;}else{pmeter++;}}
							if(edgel){PlaySE(WPOINTER);if(pmeter<=0){pmeter=2;}else{pmeter--;}}
							if(EIAll){
								if(pmeter==0){
									DelK();
									wkmeter=0;
									PlaySE(WKETTEI);									StopSE (WGAMEOVER);									windowmeter=ENDMETER;								jiki[0].DeathPena2();								WindowFlag3='\0';
									SaveStage();
									StopVoice();
								}else if(pmeter==1){
									DelK();
									wkmeter=0;
									// Before leaving, pmeter is reseeded from the stage's ones
									// digit, adding 2 when that digit is 3 or more. Example: stage
									// 14 gives 4+2=6.
									PlaySE(WKETTEI);									StopSE (WGAMEOVER);									windowmeter=ENDMETER;								WindowFlag3=WWORLDIN;									pmeter=presentstage%10;									if(pmeter>=3){pmeter+=2;}									SaveStage();
									StopVoice();
								}
								else if(pmeter==2){
									PlaySE(WCANCEL);
								}
							}
						}
				}
			}
		}
	}
}
