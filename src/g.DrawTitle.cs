/*
 * Runs the title screen one frame per call while WindowFlag is WTITLE. It places and draws sprites
 * from the shared win array and reads taps that change shared state. windowmeter counts frames
 * since the screen opened and drives the opening fade, the music start, the logo slide-ins and the
 * menu-button slide-ins. Once the start button is tapped, enddark counts frames of the closing
 * fade, which ends by handing control to the world screen through WindowFlag, WindowFlag2 and
 * WindowFlag3. A menu button can set TitleFlag to open a records panel or an options panel, and
 * titlemeter then times that panel's slide-ins until its close button saves the options and starts
 * a short backdrop fade.
 */
using UnityEngine;

public static partial class g {

    /// <summary>
    /// Every counter here advances by one per call, so all timings below are counted in calls, not
    /// seconds. Every Tap check in the method also requires enddark to be zero, so no input is
    /// taken during the closing fade.
    /// </summary>
    public static void DrawTitle ()
	{
		// Nothing is counted or drawn unless the title screen is the active window state.
		if (WindowFlag == WTITLE) {
			int i;
			// n is read before the increment, so it equals the new windowmeter minus 11. The logo,
			// the badges, the voice cue and the menu buttons are all timed by n.
			int n = windowmeter - 10;
			windowmeter++;
			// For the first frames the closing fade is held off by forcing enddark back to zero.
			if (windowmeter < 7) {
				enddark = 0;
			}
			// Once the start button has set enddark to 1, it advances every frame with no further
			// input, so the closing fade always runs to its end.
			if (enddark > 0) {
				enddark++;
			}
			// The music starts once, on the frame windowmeter becomes 7.
			if (windowmeter == 7) {
				PlayBGM ("bgm/bgm04", true);
			}
			// Opening fade: windark drops by 16 per frame. For example, windowmeter 1 gives 240
			// and windowmeter 15 gives 16. From windowmeter 16 on, this branch no longer applies.
			if (256 - 16 * windowmeter > 0) {
				windark = 256 - 16 * windowmeter;
			} else {
				// Closing fade: windark = enddark * 16 climbs back toward opaque. At enddark 16
				// the value is 256, so the check passes. The screen then switches to FADEOUT,
				// WWORLDIN is queued in WindowFlag2 and WindowFlag3, and windowmeter is set to
				// ENDMETER + 14.
				if (enddark > 0) {
					windark = enddark * 16;
					if (enddark * 16 >= 255) {
						WindowFlag = FADEOUT;
						windowmeter = ENDMETER + 14;
						WindowFlag3 = WWORLDIN;
						WindowFlag2 = WWORLDIN;
					}
				} else {
					windark = 0;
				}
			}
			// Every frame, each window slot is stamped with its own index and the WIN type before
			// any slot below is configured.
			for (int k = 0; k < MAX_WIN; k++) {
				win [k].thisnum = k;
				win [k].type = WIN;
			}
			
			// Window 157 is the black overlay used by both fades. Its alpha is windark / 255, and
			// it is not drawn once windark reaches zero.
			i = 157;
			win [i].OnFlag = TRUE;
			win [i].gr = GBLACK;
			win [i].animp = 0;
			win [i].px = 427;
			win [i].py = 240;
			rendererwin [i].color = new Color (1, 1, 1, (float)(windark) / 255);
			if (windark > 0) {
				win [i].DrawSprited ();
			}
			// A panel is open. The menu button that opened it set titlemeter to 0, and titlemeter
			// now drives every slide-in inside the panel.
			if (TitleFlag != 0) {
				titlemeter++;
				// Window 51 is the dimming backdrop. Its alpha is titlemeter / 32 until that would
				// pass 0.7: titlemeter 22 gives 0.6875, and from 23 on it stays at 0.7.
				i = 51;
				win [i].OnFlag = TRUE;
				win [i].gr = GBLACK;
				win [i].animp = 0;
				win [i].px = fx / 2;
				win [i].py = 240;
				if (((float)titlemeter / 32) < 0.7f) {
					rendererwin [i].color = new Color (1, 1, 1, (float)titlemeter / 32);
				} else {
					rendererwin [i].color = new Color (1, 1, 1, 0.7f);
				}
				win [i].DrawSprited ();
			
				// tx and ty anchor the records panel's tabs and heading.
				int tx = fx / 2 + 215;
				int ty = 20;
			
			
				if (TitleFlag == TITLEDATA) {
					// rowy, kax and kay lay the 14 entries out in two columns and seven rows. hy
					// is the slide speed in pixels per frame. sh staggers each entry's starting x
					// so later entries land later. ssh is the gap from an icon to its label.
					int rowy = 96;
					int sx = fx / 2 + 52;
					int kax = 198;
					int kay = 59;
				
					int hy = 20;
					int sh = 100;
					int ssh = 98;
					int shh = 78;
					int ssm = 100;
				
					// The panel always opens on page 0, because titlepage is reset on its first
					// frame.
					if (titlemeter == 1) {
						titlepage = 0;
					}
				
					// Window 148 is the page-0 tab and window 151 the page-1 tab. The tab of the
					// page in view blinks, showing its alternate frame for 6 of every 24 frames.
					// Tapping a tab switches titlepage, and the slots below read the new page in
					// the same frame.
					i = 148;
					win [i].OnFlag = TRUE;
					win [i].gr = GPAGE;
					if (titlepage == 0 && titlemeter % 24 < 6) {
						win [i].animp = 1;	
					} else {
						win [i].animp = 0;
					}
					// Slides left 20 px per frame from x 1100 and stops at tx + 100. The page-1
					// tab starts 80 px further right and rests 80 px further right.
					win [i].px = 1100 - titlemeter * hy;
					if (win [i].px < tx + 100) {
						win [i].px = tx + 100;
					}
					win [i].py = ty + 20;
					if (enddark == 0 && Tap (win [i], shh, ssm) > 0) {
						PlaySE (WKETTEI);
						titlepage = 0;
					}
					win [i].DrawSprited ();
				
					i = 151;
					win [i].OnFlag = TRUE;
					win [i].gr = GPAGE;
					if (titlepage == 1 && titlemeter % 24 < 6) {
						win [i].animp = 3;	
					} else {
						win [i].animp = 2;
					}
					win [i].px = 1180 - titlemeter * hy;
					if (win [i].px < tx + 180) {
						win [i].px = tx + 180;
					}
					win [i].py = ty + 20;
					if (enddark == 0 && Tap (win [i], shh, ssm) > 0) {
						PlaySE (WKETTEI);
						titlepage = 1;
					}
					win [i].DrawSprited ();
				
				
					// Window 133 is the panel heading. It starts at x 1000, ahead of every entry,
					// and rests 30 px left of tx.
					i = 133;
					win [i].OnFlag = TRUE;
					win [i].gr = GFONT;
					win [i].animp = 1;
					win [i].px = 1000 - titlemeter * hy;
					if (win [i].px < tx - 30) {
						win [i].px = tx - 30;
					}
					win [i].py = ty + 8;
					win [i].DrawSprited ();
				
				
					// Each page holds 14 entries, read from systemdata.toro and
					// systemdata.torotype at index titlepage * 14 + k for k = 0..13, so page 1
					// reads indices 14 to 27. Entry k uses icon window 134 + k and label window 94
					// + k, sits in column k % 2 and row k / 2, with y = rowy + kay * row. A zero
					// toro value shows icon frame 0 and label frame 28; otherwise the icon frame
					// comes from torotype and the label frame is the index itself.
					i = 134;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROALL;
					if (systemdata.toro [titlepage * 14 + 0] == 0) {
						win [i].animp = 0;
					} else {
						win [i].animp = systemdata.torotype [titlepage * 14 + 0];
					}
					// Entry 0 starts at 1000 + sh, and each later entry starts sh further right,
					// plus kax in the right column. All entries move at the same speed, so they
					// land one after another. Left-column entries stop at sx.
					win [i].px = 1000 + sh * 1 - titlemeter * hy;
					if (win [i].px < sx) {
						win [i].px = sx;
					}
					win [i].py = kay * 0 + rowy;
					win [i].DrawSprited ();
				
					i = 94;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROFONT;
					if (systemdata.toro [titlepage * 14 + 0] == 0) {
						win [i].animp = 28;
					} else {
						win [i].animp = titlepage * 14 + 0;
					}
					// Each label keeps a fixed ssh offset from its icon, both while sliding and at
					// rest.
					win [i].px = 1000 + sh * 1 - titlemeter * hy + ssh;
					if (win [i].px < sx + ssh) {
						win [i].px = sx + ssh;
					}
					win [i].py = kay * 0 + rowy;
					win [i].DrawSprited ();
				
				
					i = 135;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROALL;
					if (systemdata.toro [titlepage * 14 + 1] == 0) {
						win [i].animp = 0;
					} else {
						win [i].animp = systemdata.torotype [titlepage * 14 + 1];
					}
					win [i].px = 1000 + sh * 2 + kax - titlemeter * hy;
					if (win [i].px < sx + kax) {
						win [i].px = sx + kax;
					}
					win [i].py = kay * 0 + rowy;
					win [i].DrawSprited ();
				
					i = 95;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROFONT;
					if (systemdata.toro [titlepage * 14 + 1] == 0) {
						win [i].animp = 28;
					} else {
						win [i].animp = titlepage * 14 + 1;
					}
					win [i].px = 1000 + sh * 2 + kax - titlemeter * hy + ssh;
					if (win [i].px < sx + kax + ssh) {
						win [i].px = sx + kax + ssh;
					}
					win [i].py = kay * 0 + rowy;
					win [i].DrawSprited ();
				
				
					i = 136;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROALL;
					if (systemdata.toro [titlepage * 14 + 2] == 0) {
						win [i].animp = 0;
					} else {
						win [i].animp = systemdata.torotype [titlepage * 14 + 2];
					}
					win [i].px = 1000 + sh * 3 - titlemeter * hy;
					if (win [i].px < sx) {
						win [i].px = sx;
					}
					win [i].py = kay * 1 + rowy;
					win [i].DrawSprited ();
				
					i = 96;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROFONT;
					if (systemdata.toro [titlepage * 14 + 2] == 0) {
						win [i].animp = 28;
					} else {
						win [i].animp = titlepage * 14 + 2;
					}
					win [i].px = 1000 + sh * 3 - titlemeter * hy + ssh;
					if (win [i].px < sx + ssh) {
						win [i].px = sx + ssh;
					}
					win [i].py = kay * 1 + rowy;
					win [i].DrawSprited ();
				
				
					i = 137;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROALL;
					if (systemdata.toro [titlepage * 14 + 3] == 0) {
						win [i].animp = 0;
					} else {
						win [i].animp = systemdata.torotype [titlepage * 14 + 3];
					}
					// Worked example, entry 3 on page 1: the index is 17, the start x is 1000 +
					// 400 + 198 = 1598, it rests at sx + 198, and row 1 gives y = 59 + 96 = 155.
					win [i].px = 1000 + sh * 4 + kax - titlemeter * hy;
					if (win [i].px < sx + kax) {
						win [i].px = sx + kax;
					}
					win [i].py = kay * 1 + rowy;
					win [i].DrawSprited ();
				
					i = 97;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROFONT;
					if (systemdata.toro [titlepage * 14 + 3] == 0) {
						win [i].animp = 28;
					} else {
						win [i].animp = titlepage * 14 + 3;
					}
					win [i].px = 1000 + sh * 4 + kax - titlemeter * hy + ssh;
					if (win [i].px < sx + kax + ssh) {
						win [i].px = sx + kax + ssh;
					}
					win [i].py = kay * 1 + rowy;
					win [i].DrawSprited ();
				
				
				
					i = 138;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROALL;
					if (systemdata.toro [titlepage * 14 + 4] == 0) {
						win [i].animp = 0;
					} else {
						win [i].animp = systemdata.torotype [titlepage * 14 + 4];
					}
					win [i].px = 1000 + sh * 5 - titlemeter * hy;
					if (win [i].px < sx) {
						win [i].px = sx;
					}
					win [i].py = kay * 2 + rowy;
					win [i].DrawSprited ();
				
					i = 98;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROFONT;
					if (systemdata.toro [titlepage * 14 + 4] == 0) {
						win [i].animp = 28;
					} else {
						win [i].animp = titlepage * 14 + 4;
					}
					win [i].px = 1000 + sh * 5 - titlemeter * hy + ssh;
					if (win [i].px < sx + ssh) {
						win [i].px = sx + ssh;
					}
					win [i].py = kay * 2 + rowy;
					win [i].DrawSprited ();
				
				
					i = 139;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROALL;
					if (systemdata.toro [titlepage * 14 + 5] == 0) {
						win [i].animp = 0;
					} else {
						win [i].animp = systemdata.torotype [titlepage * 14 + 5];
					}
					win [i].px = 1000 + sh * 6 + kax - titlemeter * hy;
					if (win [i].px < sx + kax) {
						win [i].px = sx + kax;
					}
					win [i].py = kay * 2 + rowy;
					win [i].DrawSprited ();
				
					i = 99;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROFONT;
					if (systemdata.toro [titlepage * 14 + 5] == 0) {
						win [i].animp = 28;
					} else {
						win [i].animp = titlepage * 14 + 5;
					}
					win [i].px = 1000 + sh * 6 + kax - titlemeter * hy + ssh;
					if (win [i].px < sx + kax + ssh) {
						win [i].px = sx + kax + ssh;
					}
					win [i].py = kay * 2 + rowy;
					win [i].DrawSprited ();
				
				
					i = 140;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROALL;
					if (systemdata.toro [titlepage * 14 + 6] == 0) {
						win [i].animp = 0;
					} else {
						win [i].animp = systemdata.torotype [titlepage * 14 + 6];
					}
					win [i].px = 1000 + sh * 7 - titlemeter * hy;
					if (win [i].px < sx) {
						win [i].px = sx;
					}
					win [i].py = kay * 3 + rowy;
					win [i].DrawSprited ();
				
					i = 100;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROFONT;
					if (systemdata.toro [titlepage * 14 + 6] == 0) {
						win [i].animp = 28;
					} else {
						win [i].animp = titlepage * 14 + 6;
					}
					win [i].px = 1000 + sh * 7 - titlemeter * hy + ssh;
					if (win [i].px < sx + ssh) {
						win [i].px = sx + ssh;
					}
					win [i].py = kay * 3 + rowy;
					win [i].DrawSprited ();
				
				
					i = 141;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROALL;
					if (systemdata.toro [titlepage * 14 + 7] == 0) {
						win [i].animp = 0;
					} else {
						win [i].animp = systemdata.torotype [titlepage * 14 + 7];
					}
					win [i].px = 1000 + sh * 8 + kax - titlemeter * hy;
					if (win [i].px < sx + kax) {
						win [i].px = sx + kax;
					}
					win [i].py = kay * 3 + rowy;
					win [i].DrawSprited ();
				
					i = 101;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROFONT;
					if (systemdata.toro [titlepage * 14 + 7] == 0) {
						win [i].animp = 28;
					} else {
						win [i].animp = titlepage * 14 + 7;
					}
					win [i].px = 1000 + sh * 8 + kax - titlemeter * hy + ssh;
					if (win [i].px < sx + kax + ssh) {
						win [i].px = sx + kax + ssh;
					}
					win [i].py = kay * 3 + rowy;
					win [i].DrawSprited ();
				
				
				
				
				
					i = 142;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROALL;
					if (systemdata.toro [titlepage * 14 + 8] == 0) {
						win [i].animp = 0;
					} else {
						win [i].animp = systemdata.torotype [titlepage * 14 + 8];
					}
					win [i].px = 1000 + sh * 9 - titlemeter * hy;
					if (win [i].px < sx) {
						win [i].px = sx;
					}
					win [i].py = kay * 4 + rowy;
					win [i].DrawSprited ();
				
					i = 102;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROFONT;
					if (systemdata.toro [titlepage * 14 + 8] == 0) {
						win [i].animp = 28;
					} else {
						win [i].animp = titlepage * 14 + 8;
					}
					win [i].px = 1000 + sh * 9 - titlemeter * hy + ssh;
					if (win [i].px < sx + ssh) {
						win [i].px = sx + ssh;
					}
					win [i].py = kay * 4 + rowy;
					win [i].DrawSprited ();
				
				
					i = 143;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROALL;
					if (systemdata.toro [titlepage * 14 + 9] == 0) {
						win [i].animp = 0;
					} else {
						win [i].animp = systemdata.torotype [titlepage * 14 + 9];
					}
					win [i].px = 1000 + sh * 10 + kax - titlemeter * hy;
					if (win [i].px < sx + kax) {
						win [i].px = sx + kax;
					}
					win [i].py = kay * 4 + rowy;
					win [i].DrawSprited ();
				
				
					i = 103;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROFONT;
					if (systemdata.toro [titlepage * 14 + 9] == 0) {
						win [i].animp = 28;
					} else {
						win [i].animp = titlepage * 14 + 9;
					}
					win [i].px = 1000 + sh * 10 + kax - titlemeter * hy + ssh;
					if (win [i].px < sx + kax + ssh) {
						win [i].px = sx + kax + ssh;
					}
					win [i].py = kay * 4 + rowy;
					win [i].DrawSprited ();
				
				
					i = 144;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROALL;
					if (systemdata.toro [titlepage * 14 + 10] == 0) {
						win [i].animp = 0;
					} else {
						win [i].animp = systemdata.torotype [titlepage * 14 + 10];
					}
					win [i].px = 1000 + sh * 11 - titlemeter * hy;
					if (win [i].px < sx) {
						win [i].px = sx;
					}
					win [i].py = kay * 5 + rowy;
					win [i].DrawSprited ();
				
					i = 104;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROFONT;
					if (systemdata.toro [titlepage * 14 + 10] == 0) {
						win [i].animp = 28;
					} else {
						win [i].animp = titlepage * 14 + 10;
					}
					win [i].px = 1000 + sh * 11 - titlemeter * hy + ssh;
					if (win [i].px < sx + ssh) {
						win [i].px = sx + ssh;
					}
					win [i].py = kay * 5 + rowy;
					win [i].DrawSprited ();
				
				
					i = 145;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROALL;
					if (systemdata.toro [titlepage * 14 + 11] == 0) {
						win [i].animp = 0;
					} else {
						win [i].animp = systemdata.torotype [titlepage * 14 + 11];
					}
					win [i].px = 1000 + sh * 12 + kax - titlemeter * hy;
					if (win [i].px < sx + kax) {
						win [i].px = sx + kax;
					}
					win [i].py = kay * 5 + rowy;
					win [i].DrawSprited ();
				
					i = 105;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROFONT;
					if (systemdata.toro [titlepage * 14 + 11] == 0) {
						win [i].animp = 28;
					} else {
						win [i].animp = titlepage * 14 + 11;
					}
					win [i].px = 1000 + sh * 12 + kax - titlemeter * hy + ssh;
					if (win [i].px < sx + kax + ssh) {
						win [i].px = sx + kax + ssh;
					}
					win [i].py = kay * 5 + rowy;
					win [i].DrawSprited ();
				
				
					i = 146;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROALL;
					if (systemdata.toro [titlepage * 14 + 12] == 0) {
						win [i].animp = 0;
					} else {
						win [i].animp = systemdata.torotype [titlepage * 14 + 12];
					}
					win [i].px = 1000 + sh * 13 - titlemeter * hy;
					if (win [i].px < sx) {
						win [i].px = sx;
					}
					win [i].py = kay * 6 + rowy;
					win [i].DrawSprited ();
				
					i = 106;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROFONT;
					if (systemdata.toro [titlepage * 14 + 12] == 0) {
						win [i].animp = 28;
					} else {
						win [i].animp = titlepage * 14 + 12;
					}
					win [i].px = 1000 + sh * 13 - titlemeter * hy + ssh;
					if (win [i].px < sx + ssh) {
						win [i].px = sx + ssh;
					}
					win [i].py = kay * 6 + rowy;
					win [i].DrawSprited ();
				
				
					i = 147;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROALL;
					if (systemdata.toro [titlepage * 14 + 13] == 0) {
						win [i].animp = 0;
					} else {
						win [i].animp = systemdata.torotype [titlepage * 14 + 13];
					}
					win [i].px = 1000 + sh * 14 + kax - titlemeter * hy;
					if (win [i].px < sx + kax) {
						win [i].px = sx + kax;
					}
					win [i].py = kay * 6 + rowy;
					win [i].DrawSprited ();
				
					i = 107;
					win [i].OnFlag = TRUE;
					win [i].gr = GTOROFONT;
					if (systemdata.toro [titlepage * 14 + 13] == 0) {
						win [i].animp = 28;
					} else {
						win [i].animp = titlepage * 14 + 13;
					}
					win [i].px = 1000 + sh * 14 + kax - titlemeter * hy + ssh;
					if (win [i].px < sx + kax + ssh) {
						win [i].px = sx + kax + ssh;
					}
					win [i].py = kay * 6 + rowy;
					win [i].DrawSprited ();
				
					// These set the left-column statistics layout. myke starts these items 300 px
					// further left than the entries. mybx is their resting x and myss the row
					// pitch. syx is the pitch between media rows, syssh and return1 set the x of
					// the two media columns, and myno is the gap from a media icon to its count.
					int mybx = 58;
					int mypy = 30;
				
					int myh = 184;
					int myke = -300;
					int myss = 50;
				
					int syx = 57;
					int syssh = 110;
					int return1 = 140;
				
					int myno = 83;
				
					// Windows 108 and 109 form the score heading row; window 109 rests myh px
					// right of window 108.
					i = 108;
					win [i].OnFlag = TRUE;
					win [i].gr = GFONT;
					win [i].animp = 13;
					win [i].px = 1000 + sh * 0 + myke - titlemeter * hy;
					if (win [i].px < mybx) {
						win [i].px = mybx;
					}
					win [i].py = mypy + myss * 0;
					win [i].DrawSprited ();
				
					i = 109;
					win [i].OnFlag = TRUE;
					win [i].gr = GFONT;
					win [i].animp = 0;
					win [i].px = 1000 + sh * 0 + myke + myh - titlemeter * hy;
					if (win [i].px < mybx + myh) {
						win [i].px = mybx + myh;
					}
					win [i].py = mypy + myss * 0;
					win [i].DrawSprited ();
				
					// scoreall is recomputed every frame before it is drawn. Its digits are placed
					// from window 109's clamped position, so they slide in with it.
					Setscoreall ();
				
					drawNumber (scoreall, (int)win [i].px + 80, (int)win [i].py, 110, 4);
				
				
					i = 114;
					win [i].OnFlag = TRUE;
					win [i].gr = GFONT;
					win [i].animp = 2;
					win [i].px = 1000 + sh * 1 + myke - titlemeter * hy;
					if (win [i].px < mybx + 15) {
						win [i].px = mybx + 15;
					}
					win [i].py = mypy + myss * 1;
					win [i].DrawSprited ();
				
					// The dead count is drawn 249 px right of window 114, so it follows that
					// window while it slides.
					drawNumber (systemdata.dead, (int)win [i].px + 249, (int)win [i].py, 115, 4);	
				
				
				
					// Window 119 heads the media block, which sits on the third statistics row.
					i = 119;
					win [i].OnFlag = TRUE;
					win [i].gr = GFONT;
					win [i].animp = 14;
					win [i].px = 1000 + sh * 2 + myke - titlemeter * hy;
					if (win [i].px < mybx + 10) {
						win [i].px = mybx + 10;
					}
					win [i].py = mypy + myss * 2;
					win [i].DrawSprited ();
				
					// Eight media icons, windows 52 to 59, show items.media[0] to [7] in two
					// columns and four rows. Each icon's frame is twice its media index. Each
					// count is drawn myno px right of its icon's clamped position.
					i = 52;
					win [i].OnFlag = TRUE;
					win [i].gr = GMEDIA;
					win [i].animp = 0;
					win [i].px = 1000 + sh * 3 + myke + syssh - titlemeter * hy;
					if (win [i].px < mybx + syssh) {
						win [i].px = mybx + syssh;
					}
					win [i].py = mypy + myss * 2;
					win [i].DrawSprited ();			
				
					drawNumber (items.media [0], (int)win [i].px + myno, (int)win [i].py, 60, 4);	
				
					i = 53;
					win [i].OnFlag = TRUE;
					win [i].gr = GMEDIA;
					win [i].animp = 2;
					win [i].px = 1000 + sh * 3 + myke + syssh + return1 - titlemeter * hy;
					if (win [i].px < mybx + syssh + return1) {
						win [i].px = mybx + syssh + return1;
					}
					win [i].py = mypy + myss * 2;
					win [i].DrawSprited ();		
					
					drawNumber (items.media [1], (int)win [i].px + myno, (int)win [i].py, 64, 4);	
				
				
					i = 54;
					win [i].OnFlag = TRUE;
					win [i].gr = GMEDIA;
					win [i].animp = 4;
					win [i].px = 1000 + sh * 4 + myke + syssh - titlemeter * hy;
					if (win [i].px < mybx + syssh) {
						win [i].px = mybx + syssh;
					}
					win [i].py = mypy + myss * 2 + syx * 1;
					win [i].DrawSprited ();
				
					drawNumber (items.media [2], (int)win [i].px + myno, (int)win [i].py, 68, 4);	
				
					i = 55;
					win [i].OnFlag = TRUE;
					win [i].gr = GMEDIA;
					win [i].animp = 6;
					win [i].px = 1000 + sh * 4 + myke + syssh + return1 - titlemeter * hy;
					if (win [i].px < mybx + syssh + return1) {
						win [i].px = mybx + syssh + return1;
					}
					win [i].py = mypy + myss * 2 + syx * 1;
					win [i].DrawSprited ();
				
					drawNumber (items.media [3], (int)win [i].px + myno, (int)win [i].py, 72, 4);	
				
					i = 56;
					win [i].OnFlag = TRUE;
					win [i].gr = GMEDIA;
					win [i].animp = 8;
					win [i].px = 1000 + sh * 4 + myke + syssh - titlemeter * hy;
					if (win [i].px < mybx + syssh) {
						win [i].px = mybx + syssh;
					}
					win [i].py = mypy + myss * 2 + syx * 2;
					win [i].DrawSprited ();
				
					drawNumber (items.media [4], (int)win [i].px + myno, (int)win [i].py, 76, 4);	
				
					i = 57;
					win [i].OnFlag = TRUE;
					win [i].gr = GMEDIA;
					win [i].animp = 10;
					win [i].px = 1000 + sh * 4 + myke + syssh + return1 - titlemeter * hy;
					if (win [i].px < mybx + syssh + return1) {
						win [i].px = mybx + syssh + return1;
					}
					win [i].py = mypy + myss * 2 + syx * 2;
					win [i].DrawSprited ();
				
					drawNumber (items.media [5], (int)win [i].px + myno, (int)win [i].py, 80, 4);	
				
					i = 58;
					win [i].OnFlag = TRUE;
					win [i].gr = GMEDIA;
					win [i].animp = 12;
					win [i].px = 1000 + sh * 5 + myke + syssh - titlemeter * hy;
					if (win [i].px < mybx + syssh) {
						win [i].px = mybx + syssh;
					}
					win [i].py = mypy + myss * 2 + syx * 3;
					win [i].DrawSprited ();
				
					drawNumber (items.media [6], (int)win [i].px + myno, (int)win [i].py, 84, 4);	
				
					i = 59;
					win [i].OnFlag = TRUE;
					win [i].gr = GMEDIA;
					win [i].animp = 14;
					win [i].px = 1000 + sh * 5 + myke + syssh + return1 - titlemeter * hy;
					if (win [i].px < mybx + syssh + return1) {
						win [i].px = mybx + syssh + return1;
					}
					win [i].py = mypy + myss * 2 + syx * 3;
					win [i].DrawSprited ();
				
					drawNumber (items.media [7], (int)win [i].px + myno, (int)win [i].py, 88, 4);	
				
				
				
				}
			
				// The options panel has three volume rows, each with a bar, a minus button, a plus
				// button and a knob, plus a row of three choices for systemdata.button. The volume
				// rows sit at y = bx5 + bx4y * r, which gives 66, 171 and 276. Minus buttons rest
				// 192 px left of bx2 and plus buttons 192 px right of it.
				if (TitleFlag == TITLEOPTION) {
					int close2y = 74;
					int close2x = 74;
				
					int bx2 = fx / 2 + 180;
					int bx3 = bx2 - 192;
					int bx4 = bx2 + 192;
					int bx5 = 66;
					int bx4y = 105;
				
					int bx6 = -40;
				
					int bx7 = -70;
				
					int bx8 = fx / 2 + 100;
					int bx8y = 410;
				
					int return2 = 130;
				
				
					// Knob x maps a volume of 0..10 onto bx2 - 150 .. bx2 + 150 in 30 px steps;
					// for example, volume 5 puts the knob at bx2. These values are taken before
					// the taps below, so a change moves the knob on the next frame.
					int voicevolbark = bx2 - 150 + systemdata.voicevol * 30;
				
					int sevolbark = bx2 - 150 + systemdata.sevol * 30;
					int bgmvolbark = bx2 - 150 + systemdata.bgmvol * 30;
				
					int vx;
				
					// vx is the slide speed. Rows start at x 1000, 1200 and 1400, so each arrives
					// 10 frames after the one above it.
					vx = 20;
				
					i = 133;
					win [i].OnFlag = TRUE;
					win [i].gr = GBAR;
					win [i].animp = 0;
					win [i].px = 1000 - titlemeter * vx;
					if (win [i].px < bx2) {
						win [i].px = bx2;
					}
					win [i].py = bx5 + bx4y * 0;
					win [i].DrawSprited ();
				
					i = 134;
					win [i].OnFlag = TRUE;
					win [i].gr = GBAR;
					win [i].animp = 0;
					win [i].px = 1200 - titlemeter * vx;
					if (win [i].px < bx2) {
						win [i].px = bx2;
					}
					win [i].py = bx5 + bx4y * 1;
					win [i].DrawSprited ();
				
					i = 135;
					win [i].OnFlag = TRUE;
					win [i].gr = GBAR;
					win [i].animp = 0;
					win [i].px = 1400 - titlemeter * vx;
					if (win [i].px < bx2) {
						win [i].px = bx2;
					}
					win [i].py = bx5 + bx4y * 2;
					win [i].DrawSprited ();
				
				
					i = 136;
					win [i].OnFlag = TRUE;
					win [i].gr = GPM;
					win [i].animp = 0;
					win [i].px = 1000 - titlemeter * vx - 192;
					if (win [i].px < bx3) {
						win [i].px = bx3;
					}
					win [i].py = bx5 + bx4y * 0;
					// Tap changes the value by one and clamps it to 0..10. While TapInput reports
					// input, the button shows its pressed frame: 1 for minus, 3 for plus. The
					// voice row calls JumpVoice after a change, and the sound-effect row plays
					// WKETTEI.
					if (enddark == 0 && Tap (win [i], close2x, close2y) > 0) {
						systemdata.voicevol--;
						if (systemdata.voicevol < 0) {
							systemdata.voicevol = 0;
						}
						JumpVoice ();
					}
					if (enddark == 0 && TapInput (win [i], close2x, close2y) > 0) {
						win [i].animp = 1;
					}
					win [i].DrawSprited ();
				
					i = 137;
					win [i].OnFlag = TRUE;
					win [i].gr = GPM;
					win [i].animp = 2;
					win [i].px = 1000 - titlemeter * vx + 192;
					if (win [i].px < bx4) {
						win [i].px = bx4;
					}
					win [i].py = bx5 + bx4y * 0;
					if (enddark == 0 && Tap (win [i], close2x, close2y) > 0) {
						systemdata.voicevol++;
						if (systemdata.voicevol > 10) {
							systemdata.voicevol = 10;
						}
						JumpVoice ();
					}
					if (enddark == 0 && TapInput (win [i], close2x, close2y) > 0) {
						win [i].animp = 3;
					}
					win [i].DrawSprited ();
				
				
					i = 138;
					win [i].OnFlag = TRUE;
					win [i].gr = GPM;
					win [i].animp = 0;
					win [i].px = 1200 - titlemeter * vx - 192;
					if (win [i].px < bx3) {
						win [i].px = bx3;
					}
					win [i].py = bx5 + bx4y * 1;
					if (enddark == 0 && Tap (win [i], close2x, close2y) > 0) {
						systemdata.sevol--;
						if (systemdata.sevol < 0) {
							systemdata.sevol = 0;
						}
						PlaySE (WKETTEI);
					}
					if (enddark == 0 && TapInput (win [i], close2x, close2y) > 0) {
						win [i].animp = 1;
					}
					win [i].DrawSprited ();
				
					i = 139;
					win [i].OnFlag = TRUE;
					win [i].gr = GPM;
					win [i].animp = 2;
					win [i].px = 1200 - titlemeter * vx + 192;
					if (win [i].px < bx4) {
						win [i].px = bx4;
					}
					win [i].py = bx5 + bx4y * 1;
					if (enddark == 0 && Tap (win [i], close2x, close2y) > 0) {
						systemdata.sevol++;
						if (systemdata.sevol > 10) {
							systemdata.sevol = 10;
						}
						PlaySE (WKETTEI);
					}
					if (enddark == 0 && TapInput (win [i], close2x, close2y) > 0) {
						win [i].animp = 3;
					}
					win [i].DrawSprited ();
				
				
				
					i = 140;
					win [i].OnFlag = TRUE;
					win [i].gr = GPM;
					win [i].animp = 0;
					win [i].px = 1400 - titlemeter * vx - 192;
					if (win [i].px < bx3) {
						win [i].px = bx3;
					}
					win [i].py = bx5 + bx4y * 2;
					if (enddark == 0 && Tap (win [i], close2x, close2y) > 0) {
						systemdata.bgmvol--;
						if (systemdata.bgmvol < 0) {
							systemdata.bgmvol = 0;
						}
						// bgmvol 0..10 maps straight onto the AudioSource volume 0..0.5; for
						// example, 10 gives 0.5 and 4 gives 0.2.
						BGMsource.volume = systemdata.bgmvol / 20.0f;
					}
					if (enddark == 0 && TapInput (win [i], close2x, close2y) > 0) {
						win [i].animp = 1;
					}
					win [i].DrawSprited ();
				
					i = 141;
					win [i].OnFlag = TRUE;
					win [i].gr = GPM;
					win [i].animp = 2;
					win [i].px = 1400 - titlemeter * vx + 192;
					if (win [i].px < bx4) {
						win [i].px = bx4;
					}
					win [i].py = bx5 + bx4y * 2;
					if (enddark == 0 && Tap (win [i], close2x, close2y) > 0) {
						systemdata.bgmvol++;
						if (systemdata.bgmvol > 10) {
							systemdata.bgmvol = 10;
						}
						BGMsource.volume = systemdata.bgmvol / 20.0f;
					}
					if (enddark == 0 && TapInput (win [i], close2x, close2y) > 0) {
						win [i].animp = 3;
					}
					win [i].DrawSprited ();
				
					i = 142;
					win [i].OnFlag = TRUE;
					win [i].gr = GBARP;
					win [i].animp = 0;
					win [i].px = 1000 - titlemeter * vx;
					if (win [i].px < voicevolbark) {
						win [i].px = voicevolbark;
					}
					win [i].py = bx5 + bx4y * 0;
					win [i].DrawSprited ();
				
					i = 143;
					win [i].OnFlag = TRUE;
					win [i].gr = GBARP;
					win [i].animp = 0;
					win [i].px = 1200 - titlemeter * vx;
					if (win [i].px < sevolbark) {
						win [i].px = sevolbark;
					}
					win [i].py = bx5 + bx4y * 1;
					win [i].DrawSprited ();
				
					i = 144;
					win [i].OnFlag = TRUE;
					win [i].gr = GBARP;
					win [i].animp = 0;
					win [i].px = 1400 - titlemeter * vx;
					if (win [i].px < bgmvolbark) {
						win [i].px = bgmvolbark;
					}
					win [i].py = bx5 + bx4y * 2;
					win [i].DrawSprited ();
				
					// The three choices set systemdata.button to 0, 1 or 2. The selected one shows
					// frame 5 while titlemeter % 30 is 0 to 4 or 10 to 14, which makes two blinks
					// every 30 frames. Each choice is tested with its own tap size: 106, 122 and
					// 138.
					i = 145;
					win [i].OnFlag = TRUE;
					win [i].gr = GBUTTONM;
					win [i].animp = 0;
					win [i].px = 1600 - titlemeter * vx;
					if (win [i].px < bx8) {
						win [i].px = bx8;
					}
					win [i].py = bx8y;
					if (systemdata.button == 0) {
						if (titlemeter % 30 < 5 || (titlemeter % 30 >= 10 && titlemeter % 30 < 15)) {
							win [i].animp = 5;
						}
					}
					if (enddark == 0 && Tap (win [i], 106, 106) > 0) {
						systemdata.button = 0;
						PlaySE (WKETTEI);
					}
					win [i].DrawSprited ();
				
					i = 146;
					win [i].OnFlag = TRUE;
					win [i].gr = GBUTTONN;
					win [i].animp = 0;
					win [i].px = 1600 - titlemeter * vx + return2;
					if (win [i].px < bx8 + return2) {
						win [i].px = bx8 + return2;
					}
					win [i].py = bx8y;
					if (systemdata.button == 1) {
						if (titlemeter % 30 < 5 || (titlemeter % 30 >= 10 && titlemeter % 30 < 15)) {
							win [i].animp = 5;
						}
					}
					if (enddark == 0 && Tap (win [i], 122, 122) > 0) {
						systemdata.button = 1;
						PlaySE (WKETTEI);
					}
					win [i].DrawSprited ();
				
				
					i = 147;
					win [i].OnFlag = TRUE;
					win [i].gr = GBUTTON;
					win [i].animp = 0;
					win [i].px = 1600 - titlemeter * vx + return2 * 2;
					if (win [i].px < bx8 + return2 * 2) {
						win [i].px = bx8 + return2 * 2;
					}
					win [i].py = bx8y;
					if (systemdata.button == 2) {
						if (titlemeter % 30 < 5 || (titlemeter % 30 >= 10 && titlemeter % 30 < 15)) {
							win [i].animp = 5;
						}
					}
					if (enddark == 0 && Tap (win [i], 138, 138) > 0) {
						systemdata.button = 2;
						PlaySE (WKETTEI);
					}
					win [i].DrawSprited ();
				
					// Windows 148, 150 and 151 label the volume rows 40 px above each bar. Window
					// 152 sits 70 px above the middle choice. Several window numbers here are also
					// used by the records panel; only one panel runs per frame.
					i = 148;
					win [i].OnFlag = TRUE;
					win [i].gr = GFONT;
					win [i].animp = 8;
					win [i].px = 1000 - titlemeter * vx;
					if (win [i].px < bx2) {
						win [i].px = bx2;
					}
					win [i].py = bx5 + bx6;
				
					win [i].DrawSprited ();
				
					i = 150;
					win [i].OnFlag = TRUE;
					win [i].gr = GFONT;
					win [i].animp = 16;
					win [i].px = 1200 - titlemeter * vx;
					if (win [i].px < bx2) {
						win [i].px = bx2;
					}
					win [i].py = bx5 + bx4y + bx6;
				
					win [i].DrawSprited ();
				
					i = 151;
					win [i].OnFlag = TRUE;
					win [i].gr = GFONT;
					win [i].animp = 10;
					win [i].px = 1400 - titlemeter * vx;
					if (win [i].px < bx2) {
						win [i].px = bx2;
					}
					win [i].py = bx5 + bx4y * 2 + bx6;
				
					win [i].DrawSprited ();
					i = 152;
					win [i].OnFlag = TRUE;
					win [i].gr = GFONT;
					win [i].animp = 11;
					win [i].px = 1600 - titlemeter * vx + return2;
					if (win [i].px < bx8 + return2) {
						win [i].px = bx8 + return2;
					}
					win [i].py = bx8y + bx7;
					win [i].DrawSprited ();
				
				}
			
			
				// The close button is shared by both panels. It rises 8 px per frame from y 550
				// and rests at y 280 from titlemeter 34 on. It only takes taps once it has come to
				// rest.
				int bbx;
				int bby;
			
				bbx = 70;
				bby = 280;
			
			
				i = 132;
				win [i].OnFlag = TRUE;
				win [i].gr = GCICO;
				win [i].animp = 8;
				win [i].px = bbx;
				win [i].py = 550 - titlemeter * 8;
				if (win [i].py < bby) {
					win [i].py = bby;
				
					int close2y = 96;
					int close2x = 96;
				
					// Closing sets titlemeter to the 10000000 sentinel and clears TitleFlag, so
					// the panel block stops from the next frame and the backdrop fade below takes
					// over. The four option values are written to PlayerPrefs here, whichever
					// panel was open.
					if (enddark == 0 && Tap (win [i], close2x, close2y) > 0) {
						titlemeter = 10000000;
						TitleFlag = 0;
						PlaySE (WKETTEI);
						string dm;
						dm = "voicevol";
						PlayerPrefs.SetInt (dm, systemdata.voicevol);
						dm = "sevol";
						PlayerPrefs.SetInt (dm, systemdata.sevol);
						dm = "bgmvol";
						PlayerPrefs.SetInt (dm, systemdata.bgmvol);
						dm = "button";
						PlayerPrefs.SetInt (dm, systemdata.button);
					}
				
				}		
				win [i].DrawSprited ();		
			}
		
		
		
			// Backdrop fade after closing: window 131's alpha drops from 0.7 by 1/32 per frame.
			// The first step runs on the closing frame itself, at titlemeter 10000001. At 10000022
			// the alpha is still 0.0125. At 10000023 it would go below zero, so titlemeter returns
			// to 0 and the fade stops; that last frame keeps the previous alpha.
			if (titlemeter >= 10000000) {		
				titlemeter++;
				i = 131;
				win [i].OnFlag = TRUE;
				win [i].gr = GBLACK;
				win [i].animp = 0;
				win [i].px = fx / 2;
				win [i].py = 240;
				if ((0.7f - (titlemeter - 10000000) / 32.0f) > 0) {
					rendererwin [i].color = new Color (1, 1, 1, (0.7f - (titlemeter - 10000000) / 32.0f));
				} else {
					titlemeter = 0;
				}
				win [i].DrawSprited ();
			}
		
		
		
			
			
			// Window 0 is the background. It sits a sixth of the difference between wfx and fx to
			// the right of fx / 2.
			i = 0;
			win [i].OnFlag = TRUE;
			win [i].gr = GTHAIK;
			win [i].animp = 0;
			win [i].px = fx / 2 + (wfx - fx) / 6;
			win [i].py = 240;
			win [i].DrawSprited ();
			// At n == 100 the total score is refreshed and tv is set. tv selects the title voice
			// played at n == 107 and, offset by 10, the start-button voice.
			if (n == 100) {
				Setscoreall ();
				if (scoreall > 0) {
					tv = rand (10) + 1;
					tv = 1;
				} else {
					tv = 1;
				}
			}
			// On the frame n equals 107, the title voice plays and ShowKoukoku and ShowAd are
			// called.
			if (n == 107) {
				PlayVoice (VTITLE, tv);
				ShowKoukoku ();
				ShowAd ();
			
			}
		
			// The title logo slides left 24 px per frame from x 3030 and rests at fx - 240. Its y
			// bobs 3 px either side of 148 on a cosine of n / 20, about one cycle every 126
			// frames.
			int logox = fx - 240;
			i = 11;
			win [i].OnFlag = TRUE;
			win [i].gr = GTITLE;
			win [i].animp = 0;
			win [i].px = 3030 - n * 24;	
			if (win [i].px < logox) {
				win [i].px = logox;
			}
			win [i].py = 148 + 3 * Mathf.Cos (n / 20.0f);	
			win [i].DrawSprited ();
		
			i = 15;
			win [i].OnFlag = TRUE;
			win [i].gr = GTITLEUNITY;
			win [i].animp = 0;
			win [i].px = 180;	
			
			// Window 15 follows a parabola whose top is at y 245 when n is 40. Before that it can
			// sit far below: n = 0 gives 1045, and no clamp applies yet. After the top it falls
			// back down, and the clamp at 315 first holds at n = 52, which makes a single bounce.
			win [i].py = Mathf.Pow (n - 40, 2) / 2.0f + 315 - 70;
			if (n > 40 && win [i].py > 315) {
				win [i].py = 315;
			} 
			win [i].DrawSprited ();
		
			i = 16;
			win [i].OnFlag = TRUE;
			win [i].gr = GUNITYLOGO;
			win [i].animp = 0;
			// The Unity logo slides in from the left at 4 px per frame and stops at x 77 from n =
			// 147, where 4 * 147 - 510 = 78.
			win [i].px = n * 4 - 510;
			if (win [i].px > 77) {
				win [i].px = 77;
			}
			win [i].py = 262;
			win [i].DrawSprited ();

			// Each menu button rises 8 px per frame from below. dty = 40 makes each button arrive
			// 10 frames after the one before it. The first button, window 12, rests at topy 300
			// from n = 197; the bottom row rests at by = 415. Horizontal spacing is bxs scaled by
			// ffx.
			int x = 510;
			int dty = 40;
		
		
			int by = 300;
			int topy = by;
		
			int bx = fx / 2 + 140;
			by = 415;
		
			int bxk = fx / 2 + 50;
			int bxs = 60;
		
		
		
			i = 12;
			win [i].OnFlag = TRUE;
			win [i].gr = GCICO;
			win [i].animp = 0;
			win [i].px = bx + bxs * ffx;
			win [i].py = 850 + (x - n * 4) * 2;
			if (win [i].py < topy) {
				win [i].py = topy;
				int close2y = 96;
				int close2x = 96;
			
				// A menu tap needs a button at rest, no closing fade and no open panel. This one
				// plays voice tv + 10, calls DelK and sets enddark to 1. That starts the fade at
				// the top of this method, which reaches the world screen 15 frames later.
				if (enddark == 0 && Tap (win [i], close2x, close2y) > 0 && TitleFlag == 0) {
					PlayVoice (VTITLE, tv + 10);
					PlaySE (WKETTEI);
					DelK ();
					enddark++;
				}
			}		
			win [i].DrawSprited ();
		
		
		
			i = 21;
			win [i].OnFlag = TRUE;
			win [i].gr = GCICO;
			win [i].animp = 10;
			win [i].px = bx + bxs * 3 * ffx;
			win [i].py = 850 + (x + dty - n * 4) * 2;
			if (win [i].py < topy) {
				win [i].py = topy;
				int close2y = 96;
				int close2x = 96;
			
				if (enddark == 0 && Tap (win [i], close2x, close2y) > 0 && TitleFlag == 0) {
					PlaySE (WKETTEI);
					// Opens the options panel. Setting titlemeter to 0 restarts the panel's
					// slide-ins and its backdrop fade-in.
					TitleFlag = TITLEOPTION;
					titlemeter = 0;
				}
			}		
			win [i].DrawSprited ();
		
		
		
			i = 22;
			win [i].OnFlag = TRUE;
			win [i].gr = GCICO;
			win [i].animp = 1;
			win [i].px = bxk + bxs * 1 * ffx;
			win [i].py = 850 + (x + dty * 2 - n * 4) * 2;
			if (win [i].py < by) {
				win [i].py = by;
				int close2y = 96;
				int close2x = 96;
			
				if (enddark == 0 && Tap (win [i], close2x, close2y) > 0 && TitleFlag == 0) {
					PlaySE (WKETTEI);
					// Calls ShowRanking without changing TitleFlag, so no panel opens here.
					ShowRanking ();
				}
			}		
			win [i].DrawSprited ();
		
		
		
			i = 13;
			win [i].OnFlag = TRUE;
			win [i].gr = GCICO;
			win [i].animp = 9;
			win [i].px = bxk + bxs * 3 * ffx;
			win [i].py = 850 + (x + dty * 3 - n * 4) * 2;
			if (win [i].py < by) {
				win [i].py = by;
				int close2y = 96;
				int close2x = 96;
			
				if (enddark == 0 && Tap (win [i], close2x, close2y) > 0 && TitleFlag == 0) {
					PlaySE (WKETTEI);
					// Opens the records panel; on its first frame titlepage is reset to 0.
					TitleFlag = TITLEDATA;
					titlemeter = 0;
				}
			
			}		
			win [i].DrawSprited ();
		
		
		
			i = 14;
			win [i].OnFlag = TRUE;
			win [i].gr = GCICO;
			win [i].animp = 2;
			win [i].px = bxk + bxs * 5 * ffx;
			win [i].py = 850 + (x + dty * 4 - n * 4) * 2;
			if (win [i].py < by) {
				win [i].py = by;
				int close2y = 96;
				int close2x = 96;
			
				if (enddark == 0 && Tap (win [i], close2x, close2y) > 0 && TitleFlag == 0) {
					PlaySE (WKETTEI);
					// Like the ranking button, this calls ShowWall and leaves TitleFlag unchanged.
					ShowWall ();
				}
			}		
			win [i].DrawSprited ();
		}
	}	
}
