/*
 * Once timemeterall reaches 300, a table of unlock conditions in systemdata.toroj is rebuilt on
 * every count that is 29 modulo 30. The inputs are stage clear flags, the death count, dann,
 * collected stage items and media totals. The lowest-index entry whose condition holds and whose
 * systemdata.toro slot is still 0 is queued through ToroOnFlag, toroonnum and toroonmeter. While
 * an entry is queued, no other can start. Each later call advances toroonmeter and draws a
 * six-sprite banner in win slots 160 to 165. At 260 ticks the reward is granted, the slot is
 * marked done, and the game is saved if WindowFlag is set.
 */
using UnityEngine;

public static partial class g {

	public static void EveryTime(){
		int i;



		// The first count that passes is 329, then 359, 389 and so on.
		if(timemeterall>=300 && timemeterall%30==29){
			systemdata.toroj[0]= (worldstage[ 4].ClearFlag==1);
			systemdata.toroj[1]= (worldstage[14].ClearFlag==1);
			systemdata.toroj[2]= (worldstage[24].ClearFlag==1);
			systemdata.toroj[3]= (worldstage[34].ClearFlag==1);
			systemdata.toroj[4]= (worldstage[44].ClearFlag==1);
			systemdata.toroj[5]= (worldstage[54].ClearFlag==1);
			systemdata.toroj[6]= (worldstage[64].ClearFlag==1);
			systemdata.toroj[7]= (worldstage[74].ClearFlag==1);
			systemdata.toroj[8]= (worldstage[84].ClearFlag==1);
			// This flag holds only when all nine flags above hold, meaning stages 4, 14 and so on
			// up to 84 are all cleared.
			systemdata.toroj[9]= (systemdata.toroj[0] && systemdata.toroj[1] && systemdata.toroj[2] && systemdata.toroj[3] && systemdata.toroj[4] && systemdata.toroj[5] && systemdata.toroj[6] && systemdata.toroj[7] && systemdata.toroj[8])==true;

			systemdata.toroj[10]= (systemdata.dead>=3);
			systemdata.toroj[11]= (systemdata.dead>=10);
			systemdata.toroj[12]= (systemdata.dead>=30);
			systemdata.toroj[13]= (systemdata.dead>=50);

			systemdata.toroj[14]= (dann>=5);
			systemdata.toroj[15]= (dann>=12);
			systemdata.toroj[16]= (dann>=17);
			systemdata.toroj[17]= (dann>=20);

			int j=0;
			// Counts the stages with a nonzero stageitem. Nine such stages set toroj[18], and
			// eighteen also set toroj[19].
			for(i=0;i<MAX_STAGE;i++){
				if(items.stageitem[i]!=0) j++;
			}
			systemdata.toroj[18]= (j>=9);
			systemdata.toroj[19]= (j>=18);

			systemdata.toroj[20]= (items.media[0]>=20);
			systemdata.toroj[21]= (items.media[1]>=20);
			systemdata.toroj[22]= (items.media[2]>=20);
			systemdata.toroj[23]= (items.media[3]>=20);
			systemdata.toroj[24]= (items.media[4]>=20);
			systemdata.toroj[25]= (items.media[5]>=15);
			systemdata.toroj[26]= (items.media[6]>=10);
			systemdata.toroj[27]= (items.media[7]>=5);

			// ToroOnFlag becomes 1 on the first match, so the lowest qualifying index wins. Other
			// qualifying entries wait for a check that runs after this one is granted.
			for(i=0;i<MAX_TORO;i++){
				if(systemdata.toro[i]==0 && systemdata.toroj[i]==true && ToroOnFlag==0){
					ToroOnFlag=1;
					toroonnum=i;
					toroonmeter=0;
				}
			}
		}
		if(ToroOnFlag==1){
			toroonmeter++;
			// The sound plays once, on the second tick rather than the first.
			if(toroonmeter==2) PlaySE(WTORO);

			int xgai=fx-255;
			int yupper=32;
			int narabix=97;
			int tentime=210;
			int meterend=260;
			int scrsp;
			int starty=35;
			int startx=64;
			int medix=77;
			int mediso=39;

			// The banner moves 12 pixels per tick, both when sliding in and when sliding out.
			scrsp=6*2;
			// Type 1 grants media 1 to 3, type 2 grants media 3 to 5, and any other type grants
			// media 4 to 6. Each medium also adds its mediamega value to items.mega.
			if(toroonmeter>=meterend){
				PlaySE(WMEDIA);
				if(systemdata.torotype[toroonnum]==1){
					items.media[1]++;
					items.mega+=items.mediamega[1];
					items.media[2]++;
					items.mega+=items.mediamega[2];
					items.media[3]++;
					items.mega+=items.mediamega[3];
				}else if(systemdata.torotype[toroonnum]==2){
					items.media[3]++;
					items.mega+=items.mediamega[3];
					items.media[4]++;
					items.mega+=items.mediamega[4];
					items.media[5]++;
					items.mega+=items.mediamega[5];
				}else{
					items.media[4]++;
					items.mega+=items.mediamega[4];
					items.media[5]++;
					items.mega+=items.mediamega[5];
					items.media[6]++;
					items.mega+=items.mediamega[6];
				}
				// Setting the slot to 1 stops the loop above from queuing this entry again.
				systemdata.toro[toroonnum]=1;
				ToroOnFlag=0;
				toroonmeter=0;
				if(WindowFlag!=FALSE) SaveStage();
				// The banner has left the screen; with the counter reset it would be drawn at its
				// entry position for this frame.
				return;
			}

			//all
			i=160;
			win[i].OnFlag=TRUE;
			win[i].gr=GTOROALL;
			win[i].animp=systemdata.torotype[toroonnum];
			// The banner slides left from fx+170, so at tick 10 px is fx+50. From tick 36, where
			// the raw value would be fx-262, it is held at fx-255. From tick 210 it moves right
			// again and reaches fx-255+49*12 at tick 259.
			win[i].px=fx+170-toroonmeter*scrsp;
			if(win[i].px<xgai) win[i].px=xgai;
			if(toroonmeter>=tentime) win[i].px=xgai+(toroonmeter-tentime)*scrsp;
			win[i].py=yupper;
			win[i].DrawSprited();
			//font
			i=161;
			win[i].OnFlag=TRUE;
			win[i].gr=GTOROFONT;
			win[i].animp=toroonnum;
			// Each remaining sprite repeats the same three-phase motion, shifted by a fixed
			// offset, so the banner moves as one group.
			win[i].px=fx+170-toroonmeter*scrsp+narabix;
			if(win[i].px<xgai+narabix) win[i].px=xgai+narabix;
			if(toroonmeter>=tentime) win[i].px=xgai+narabix+(toroonmeter-tentime)*scrsp;
			win[i].py=yupper;
			win[i].DrawSprited();
			//want
			i=162;
			win[i].OnFlag=TRUE;
			win[i].gr=GFONT;
			win[i].animp=15;
			win[i].px=fx+170-toroonmeter*scrsp+startx;
			if(win[i].px<xgai+startx) win[i].px=xgai+startx;
			if(toroonmeter>=tentime) win[i].px=xgai+startx+(toroonmeter-tentime)*scrsp;
			// The lower row sits starty pixels below the top row.
			win[i].py=yupper+starty;
			win[i].DrawSprited();
			//media1
			i=163;
			win[i].OnFlag=TRUE;
			win[i].gr=GMEDIA;
			// The frame is chosen by the same three-way torotype split that the reward step uses.
			if(systemdata.torotype[toroonnum]==1){
				win[i].animp=2;
			}else if(systemdata.torotype[toroonnum]==2){
				win[i].animp=6;
			}else{
				win[i].animp=8;
			}
			win[i].px=fx+170-toroonmeter*scrsp+startx+medix;
			if(win[i].px<xgai+startx+medix) win[i].px=xgai+startx+medix;
			if(toroonmeter>=tentime) win[i].px=xgai+startx+medix+(toroonmeter-tentime)*scrsp;
			win[i].py=yupper+starty;
			win[i].DrawSprited();
			//media2
			i=164;
			win[i].OnFlag=TRUE;
			win[i].gr=GMEDIA;
			if(systemdata.torotype[toroonnum]==1){
				win[i].animp=4;
			}else if(systemdata.torotype[toroonnum]==2){
				win[i].animp=8;
			}else{
				win[i].animp=10;
			}
			win[i].px=fx+170-toroonmeter*scrsp+startx+medix+mediso;
			if(win[i].px<xgai+startx+medix+mediso) win[i].px=xgai+startx+medix+mediso;
			if(toroonmeter>=tentime) win[i].px=xgai+startx+medix+mediso+(toroonmeter-tentime)*scrsp;
			win[i].py=yupper+starty;
			win[i].DrawSprited();
			//media3
			i=165;
			win[i].OnFlag=TRUE;
			win[i].gr=GMEDIA;
			if(systemdata.torotype[toroonnum]==1){
				win[i].animp=6;
			}else if(systemdata.torotype[toroonnum]==2){
				win[i].animp=10;
			}else{
				win[i].animp=12;
			}
			// The third icon sits two mediso steps to the right of the first one.
			win[i].px=fx+170-toroonmeter*scrsp+startx+medix+mediso*2;
			if(win[i].px<xgai+startx+medix+mediso*2) win[i].px=xgai+startx+medix+mediso*2;
			if(toroonmeter>=tentime) win[i].px=xgai+startx+medix+mediso*2+(toroonmeter-tentime)*scrsp;
			win[i].py=yupper+starty;
			win[i].DrawSprited();
		}
	}
}
