/*
 * Starts a new game, hit-tests taps, saves progress to PlayerPrefs, draws the background and digit
 * sprites, and drives the ad networks and Lobi rankings, all through g's shared static fields. A
 * stage clear goes through SaveStageClear into worldstage. Setscoreall then recomputes the total
 * and the rank index dann, SaveStage writes everything to PlayerPrefs, and SetLobiRanking posts
 * the scores. Jsontest parses a ranking response string into the downpoint/dpname ring that
 * SaveStage also saves. Ads are created once in InitKoukoku, hidden by DelK and shown in rotation
 * by ShowK, while DrawJisya draws the in-game banners that ShowK or ShowAd flag on.
 */
using UnityEngine;
using System;
using Kayac.Lobi.SDK;

public static partial class g {
	public static void Init(){
		int i;
		
		// Clears every stage's on-flag before the starting parameters are set.
		for(i=0;i<MAX_STAGE;i++){
			StageOnFlag[i]=OFF;
		}
		{//最初からのパラメータ
			// Max HP grows by 10 per lifeup item, so lifeup 1 gives 110, and the player starts at
			// full HP with empty SP.
			jiki [0].maxhp = 100+items.lifeup*10;
			jiki [0].hp = jiki [0].maxhp;
			jiki [0].maxsp = 100;
			jiki [0].sp = 0;
			jiki [0].downsp=0;
			jiki [0].JumpFlag = OFF;
			Endmuki=RIGHT;
			jiki [0].muki=RIGHT;
			jiki [0].OnFlag=ON;
			savestage = 0;
			presentstage = 0;
			backstage = 0;
			
			// The start position is one map width plus four chips across and three chips down; the
			// player is placed at that same point.
			EndX = MAP_SIZE * 1 + CHIP_SIZE * 4;
			EndY = CHIP_SIZE * 3;
			
			jiki [0].px = EndX;
			jiki [0].py = EndY;
			
			jiki [0].JumpFlag = OFF;
			
			EndStage=SUKIMA2;
			Enddoor=0;
			
			
			savestart=3;
			
			SetMapXInit();
			
			// savestage is copied after SetMapXInit, so it takes whatever presentstage holds once
			// that call returns.
			savestage=presentstage;
			EndStage=SUKIMA2;

		}
	}
	
	public static void InitLoad(){
	}
	
	
	
	/// <summary>
	/// True only on the frame the mouse button goes down, with no pointer flag set, and with the
	/// cursor inside an sx-by-sy box centred on mono; for px 210 and sx 420 the box spans x 0 to
	/// 420. TapInput does the same test while the button is held.
	/// </summary>
	public static char Tap(Monos mono,int sx,int sy){
		if(!PointerFlag && Input.GetMouseButtonDown (0) && mono.px-sx/2<=mousepx && mono.px+sx/2>=mousepx && mono.py-sy/2<=mousepy && mono.py+sy/2>=mousepy){
			return ON;
		}
		return OFF;
	}
	public static char TapInput(Monos mono,int sx,int sy){
		if(!PointerFlag && Input.GetMouseButton (0) && mono.px-sx/2<=mousepx && mono.px+sx/2>=mousepx && mono.py-sy/2<=mousepy && mono.py+sy/2>=mousepy){
			return ON;
		}
		return OFF;
	}
	
	
	/// <summary>
	/// Tests only the stored touch point against the box, with no button state.
	/// </summary>
	public static char Tapm(Monos mono,int sx,int sy){
		if(mono.px-sx/2<=touchpx && mono.px+sx/2>=touchpx && mono.py-sy/2<=touchpy && mono.py+sy/2>=touchpy){
			return ON;
		}
		return OFF;
		
	}
	
	/// <summary>
	/// Only cleared stages add to the total, which is capped at MAX_SCOREALL. dann becomes the
	/// first i where the total is below dnh[i+1], or 20 if none is, so it matches the 21 rank
	/// labels in Tweet.
	/// </summary>
	public static void Setscoreall(){
		int i;
		int totalscore = 0;
		for (i=0; i<MAX_STAGE; i++) {
			if(worldstage[i].ClearFlag>0){
				totalscore+=worldstage[i].score;
			}
		}
		scoreall=totalscore;
		if (scoreall > MAX_SCOREALL) {
			scoreall=MAX_SCOREALL;
		}
		
		dann=20;
		for(i=0;i<20;i++){
			if(scoreall<dnh[i+1]){
				dann=i;
				break;
			}
		}
	}
	
	
	public static void ResetSaveData(){
		//テスト用
		items.mega=900000000;
		items.lifeup=1;
		items.ukann=3;
		items.buki[1]=true;
		items.buki[2]=true;
		items.buki[3]=true;
		items.buki[4]=true;
		items.buki[5]=true;
		items.buki[6]=true;
		items.buki[7]=true;
		items.buki[8]=true;

		// Marks the first five stages of each of nine worlds as cleared; a stage index is world*10
		// + stage.
		worldstage [0].ClearFlag=1;
		worldstage [1].ClearFlag=1;
		worldstage [2].ClearFlag=1;
		worldstage [3].ClearFlag=1;
		worldstage [4].ClearFlag=1;
		worldstage [0].score=100;
		worldstage [1].score=100;
		worldstage [2].score=100;
		worldstage [3].score=100;
		worldstage [4].score=100;

		worldstage [10].ClearFlag=1;
		worldstage [11].ClearFlag=1;
		worldstage [12].ClearFlag=1;
		worldstage [13].ClearFlag=1;
		worldstage [14].ClearFlag=1;
		worldstage [10].score=100;
		worldstage [11].score=100;
		worldstage [12].score=100;
		worldstage [13].score=100;
		worldstage [14].score=100;

		worldstage [20].ClearFlag=1;
		worldstage [21].ClearFlag=1;
		worldstage [22].ClearFlag=1;
		worldstage [23].ClearFlag=1;
		worldstage [24].ClearFlag=1;
		worldstage [20].score=100;
		worldstage [21].score=100;
		worldstage [22].score=100;
		worldstage [23].score=100;
		worldstage [24].score=100;

		worldstage [30].ClearFlag=1;
		worldstage [31].ClearFlag=1;
		worldstage [32].ClearFlag=1;
		worldstage [33].ClearFlag=1;
		worldstage [34].ClearFlag=1;
		worldstage [30].score=100;
		worldstage [31].score=100;
		worldstage [32].score=100;
		worldstage [33].score=100;
		worldstage [34].score=100;

		worldstage [40].ClearFlag=1;
		worldstage [41].ClearFlag=1;
		worldstage [42].ClearFlag=1;
		worldstage [43].ClearFlag=1;
		worldstage [44].ClearFlag=1;
		worldstage [40].score=100;
		worldstage [41].score=100;
		worldstage [42].score=100;
		worldstage [43].score=100;
		worldstage [44].score=100;

		worldstage [50].ClearFlag=1;
		worldstage [51].ClearFlag=1;
		worldstage [52].ClearFlag=1;
		worldstage [53].ClearFlag=1;
		worldstage [54].ClearFlag=1;
		worldstage [50].score=100;
		worldstage [51].score=100;
		worldstage [52].score=100;
		worldstage [53].score=100;
		worldstage [54].score=100;

		worldstage [60].ClearFlag=1;
		worldstage [61].ClearFlag=1;
		worldstage [62].ClearFlag=1;
		worldstage [63].ClearFlag=1;
		worldstage [64].ClearFlag=1;
		worldstage [60].score=100;
		worldstage [61].score=100;
		worldstage [62].score=100;
		worldstage [63].score=100;
		worldstage [64].score=100;

		worldstage [70].ClearFlag=1;
		worldstage [71].ClearFlag=1;
		worldstage [72].ClearFlag=1;
		worldstage [73].ClearFlag=1;
		worldstage [74].ClearFlag=1;
		worldstage [70].score=100;
		worldstage [71].score=100;
		worldstage [72].score=100;
		worldstage [73].score=100;
		worldstage [74].score=100;

		worldstage [80].ClearFlag=1;
		worldstage [81].ClearFlag=1;
		worldstage [82].ClearFlag=1;
		worldstage [83].ClearFlag=1;
		worldstage [84].ClearFlag=1;
		worldstage [80].score=100;
		worldstage [81].score=100;
		worldstage [82].score=100;
		worldstage [83].score=100;
		worldstage [84].score=100;

		string str;
		// Per stage, the clear flag goes under "c"+i, the best score under the bare index as a
		// key, and the item under "stageitem"+i.
		for (int i=0; i<MAX_STAGE; i++) {
			str="c"+i;
			PlayerPrefs.SetInt (str,worldstage [i].ClearFlag);
			str=""+i;
			PlayerPrefs.SetInt (str, worldstage [i].score);
			
			str="stageitem"+i;
			PlayerPrefs.SetInt (str,items.stageitem[i]);
		}
		
		
		
		// Recomputes the total before SaveStage, which commits the writes with PlayerPrefs.Save.
		Setscoreall ();
		
		
		SaveStage();
	}
	
	public static void Tweet(){
		string msg;
		
		string[] dans = {"十級", "九級", "八級", "七級", "六級", "五級", "四級", "三級", "ニ級", "一級",
			"初段", "ニ段", "三段", "四段", "五段", "六段", "七段", "八段", "九段", "十段", "皆伝"};
		
		// Saves the clear first, so scoreall and dann already include this stage when the message
		// is built.
		SaveStageClear();
		
		msg="【ユニティちゃんのアクションシューティング】";
		// The stage index is shown as world-stage counting from 1, so presentstage 23 reads 3-4.
		msg+="ステージ"+(1+presentstage/10)+"-"+(1+presentstage%10)+"を"+stagescore.tenn+"点でクリアして";
		msg+="全合計点"+scoreall+"点の"+dans[dann]+"になったよ！";
		msg+=" #Unity #unitychan ";
		
		msg+="\n";
		msg+="https://play.google.com/store/apps/details?id=jp.tank.solmetro.uas&hl=ja";
		
		// The message is URL-escaped and opened as a tweet-intent page in the external browser.
		Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL(msg));
	}
	
	
	/// <summary>
	/// Writes all other progress. Only the current stage's stageitem is written here; the per-stage
	/// loop in ResetSaveData writes all of them. Weapons 0 to 8 are stored as 1 or 0, and the final
	/// Save flushes every pending PlayerPrefs write, including those made by callers before this
	/// call.
	/// </summary>
	public static void SaveStage(){
		string str;
		for (int i=0; i<8; i++) {
			str="media"+i;
			PlayerPrefs.SetInt (str,items.media[i]);
		}
		
		str="stageitem"+presentstage;
		PlayerPrefs.SetInt (str,items.stageitem[presentstage]);

		for (int i=0; i<MAX_SHOP_ITEM; i++) {
			str="shopitem"+i;
			PlayerPrefs.SetInt (str,items.shopitem[i]);
		}
		
		for (int i=0; i<9; i++) {
			str="buki"+i;
			if(items.buki[i]){
				PlayerPrefs.SetInt (str,1);
			}else{
				PlayerPrefs.SetInt (str,0);
			}
		}
		for (int i=0; i<MAX_TORO; i++) {
			str="toro"+i;
			PlayerPrefs.SetInt (str,systemdata.toro[i]);
		}
		
		// Saves the ring of other players' points and names that Jsontest fills, with its write
		// position dppointer.
		for (int i=0; i<MAX_DOWNPOINT; i++) {
			str="downpoint"+i;
			PlayerPrefs.SetInt (str,downpoint[i]);
			
			str="dpname"+i;
			PlayerPrefs.SetString (str,dpname[i]);
		}
		
		str="yourdownpoint";
		PlayerPrefs.SetInt (str,yourdownpoint);
		
		str="dppointer";
		PlayerPrefs.SetInt (str,dppointer);
		
		str = "dead";
		PlayerPrefs.SetInt (str,systemdata.dead);
		
		str = "ukann";
		PlayerPrefs.SetInt (str,items.ukann);
		
		str = "lifeup";
		PlayerPrefs.SetInt (str,items.lifeup);
		
		str = "mega";
		PlayerPrefs.SetInt (str,items.mega);
		
		str = "nowday";
		PlayerPrefs.SetInt (str,items.nowday);
		
		str = "dayly";
		PlayerPrefs.SetInt (str,items.dayly);
		
		str = "weekly";
		PlayerPrefs.SetInt (str,items.weekly);

		
		PlayerPrefs.Save();
	}
	
	/// <summary>
	/// The clear flag is always set, but the best score is only overwritten and saved when this
	/// run's stagescore.tenn beats it.
	/// </summary>
	public static void SaveStageClear(){
		worldstage [presentstage].ClearFlag = 1;
		string str = "c"+presentstage;
		PlayerPrefs.SetInt (str,worldstage [presentstage].ClearFlag);

		if(worldstage [presentstage].score<stagescore.tenn){
			worldstage [presentstage].score=stagescore.tenn;
			str = ""+presentstage;
			PlayerPrefs.SetInt (str, worldstage [presentstage].score);
		}
		
		Setscoreall ();
		SaveStage();
		
		SetLobiRanking();
	}

	public static float fmodf(float big,float small){
		while(big>=wfx){
			big-=wfx;
		}
		return big;
	}
	public static float fabs(float number){
		if(number>=0){
			return number;
		}
		return -number;
	}




	/// <summary>
	/// Only outside the WORLD and WTITLE windows; on those, both background slots are turned off
	/// instead.
	/// </summary>
	public static void drawHaik(){
		int BGX=856;
		if(WindowFlag!=WORLD && WindowFlag!=WTITLE){
			for (int i = 0; i < MAX_BG; i++) {
				bg [i].thisnum=i;
			}
			
			// A stage whose index ends in 4 gets one centred background and no scrolling.
			if(presentstage%10==4){
				bg [0].OnFlag = ON;
				bg[0].gr=GBG;
				bg[0].animp=0;
				bg[0].px=fx/2;
				bg[0].py=SCREEN_HEIGHT/2;
				bg[0].DrawSprited();
			}else{
				bg [0].OnFlag = ON;
				bg [1].OnFlag = ON;
				bg[0].gr=GBG;
				bg[1].gr=GBG;
				bg[0].animp=0;
				bg[1].animp=0;
				// Two tiles sit half a tile either side of the wrap point, so one always covers
				// the screen. The offset moves at a third of MapX for a parallax effect, and
				// adding BGX*100 keeps the argument positive before fmodf wraps it.
				bg[0].px=fmodf(BGX*100-MapX/3.0f,BGX)-BGX/2;
				bg[1].px=fmodf(BGX*100-MapX/3.0f,BGX)+BGX/2;
				bg[0].py=SCREEN_HEIGHT/2;
				bg[1].py=SCREEN_HEIGHT/2;
				bg[0].DrawSprited();
				bg[1].DrawSprited();
			}

			float mapxradio;
			float mapyradio;
			if(Mapr-Mapl-856.0f==0){
				mapxradio=0;
			}else{
				mapxradio=856.0f/(Mapr-Mapl-856.0f);
			}
			if(Mapd-Mapu-SCREEN_HEIGHT==0){
				mapyradio=0;
			}else{
				mapyradio=288.0f/(Mapd-Mapu-SCREEN_HEIGHT);
			}
			
			
			if(mapxradio>0.7f){
				mapxradio=0.7f;
			}
			if(mapyradio>0.7f){
				mapyradio=0.7f;
			}

		}else{
			bg [0].OnFlag = OFF;
			bg [1].OnFlag = OFF;
		}
	}
	
	/// <summary>
	/// Draws digits right-aligned from px, each 19 pixels left of the one before, using win slots
	/// winnum to winnum+4. The ones digit is always drawn, but higher digits only when the number
	/// reaches them; for example, 305 with keta 3 puts 5 at px, 0 at px-19 and 3 at px-38.
	/// </summary>
	public static void drawNumber(int number,int px,int py,int winnum,int keta){
		int renge=19;
		if(keta>=1){
			win[winnum].OnFlag = ON;
			win[winnum].gr = GNUMBER;
			win[winnum].px = px;
			win[winnum].py = py;
			win[winnum].animp=number%10;
			win[winnum].DrawSprited();
			if(keta>=2 && number/10>0){
				win[winnum+1].OnFlag = ON;
				win[winnum+1].gr = GNUMBER;
				win[winnum+1].px = px-renge*1;
				win[winnum+1].py = py;
				win[winnum+1].animp=number/10%10;
				win[winnum+1].DrawSprited();
			}
		}
		if(keta>=3){
			win[winnum].OnFlag = ON;
			win[winnum].gr = GNUMBER;
			win[winnum].px = px;
			win[winnum].py = py;
			win[winnum].animp=number%10;
			win[winnum].DrawSprited();
			if(number/10>0){
				win[winnum+1].OnFlag = ON;
				win[winnum+1].gr = GNUMBER;
				win[winnum+1].px = px-renge*1;
				win[winnum+1].py = py;
				win[winnum+1].animp=number/10%10;
				win[winnum+1].DrawSprited();
			}
			if(number/100>0){
				win[winnum+2].OnFlag = ON;
				win[winnum+2].gr = GNUMBER;
				win[winnum+2].px = px-renge*2;
				win[winnum+2].py = py;
				win[winnum+2].animp=number/100%10;
				win[winnum+2].DrawSprited();
			}
		}
		if(keta>=4 && number/1000>0){
			win[winnum+3].OnFlag = ON;
			win[winnum+3].gr = GNUMBER;
			win[winnum+3].px = px-renge*3;
			win[winnum+3].py = py;
			win[winnum+3].animp=number/1000%10;
			win[winnum+3].DrawSprited();
		}
		if(keta>=5 && number/10000>0){
			win[winnum+4].OnFlag = ON;
			win[winnum+4].gr = GNUMBER;
			win[winnum+4].px = px-renge*4;
			win[winnum+4].py = py;
			win[winnum+4].animp=number/10000%10;
			win[winnum+4].DrawSprited();
		}
	}
	
	/// <summary>
	/// Adds 20 to each digit's frame index to use the alternate digit frames. flash above 10 keeps
	/// them on, 1 to 10 switches them every 8 ticks of timemeterall, and 0 leaves them off.
	/// </summary>
	public static void drawNumber(int number,int px,int py,int winnum,int keta,int flash){
		int renge=19;
		int animp;
		if(flash>10){
			animp=20;
		}else{
			if(flash>0 && timemeterall/8%2==0){
				animp=20;
			}else{
				animp=0;
			}
		}
		if(keta>=1){
			win[winnum].OnFlag = ON;
			win[winnum].gr = GNUMBER;
			win[winnum].px = px;
			win[winnum].py = py;
			win[winnum].animp=number%10+animp;
			win[winnum].DrawSprited();
		}
		if(keta>=2 && number/10>0){
			win[winnum+1].OnFlag = ON;
			win[winnum+1].gr = GNUMBER;
			win[winnum+1].px = px-renge*1;
			win[winnum+1].py = py;
			win[winnum+1].animp=number/10%10+animp;
			win[winnum+1].DrawSprited();
		}
		if(keta>=3 && number/100>0){
			win[winnum+2].OnFlag = ON;
			win[winnum+2].gr = GNUMBER;
			win[winnum+2].px = px-renge*2;
			win[winnum+2].py = py;
			win[winnum+2].animp=number/100%10+animp;
			win[winnum+2].DrawSprited();
		}
		if(keta>=4 && number/1000>0){
			win[winnum+3].OnFlag = ON;
			win[winnum+3].gr = GNUMBER;
			win[winnum+3].px = px-renge*3;
			win[winnum+3].py = py;
			win[winnum+3].animp=number/1000%10+animp;
			win[winnum+3].DrawSprited();
		}
		if(keta>=5 && number/10000>0){
			win[winnum+4].OnFlag = ON;
			win[winnum+4].gr = GNUMBER;
			win[winnum+4].px = px-renge*4;
			win[winnum+4].py = py;
			win[winnum+4].animp=number/10000%10+animp;
			win[winnum+4].DrawSprited();
		}
	}



	/// <summary>
	/// Deactivates every sprite object, background, sea and sprj together.
	/// </summary>
	public static void DelSprite(){
		int i;
		for(i=0;i<MAX_MONO;i++){
			spr[i].SetActive(false);
		}
		for(i=0;i<MAX_BG;i++){
			sprbg[i].SetActive(false);
		}
		sprsea.SetActive(false);
		sprj.SetActive(false);
	}
	
	/// <summary>
	/// Hides and pauses each ad view and turns the in-game banners off. ReviewFlag is cleared even
	/// when ads are disabled.
	/// </summary>
	public static void DelK(){
		ReviewFlag=false;
		if(KoukokuFlag){
		nendbanner1.Hide();
		nendicon1.Hide();
		appbankbanner1.Hide();
		appbankicon1.Hide();

		nendbanner1.Pause();
		nendicon1.Pause();
		appbankbanner1.Pause();
		appbankicon1.Pause();
	
	
		IMobileSdkAdsUnityPlugin.setVisibility(adViewId1, false);
		IMobileSdkAdsUnityPlugin.setVisibility(adViewId2, false);
		
		plugin.CallStatic("invisibleIconAd", activity);
		
		AdMobManager.instance.hide();

		
		JisyaFlag=0;
		JisyaTitleFlag=0;

		}
		JisyaFlag=0;
		JisyaTitleFlag=0;

	}
	
	/// <summary>
	/// Recomputes and posts the scores before opening the ranking screen, so it shows the current
	/// total.
	/// </summary>
	public static void ShowRanking(){
		if(KoukokuFlag){
			Setscoreall();
			SetLobiRanking();
			LobiRankingBridge.PresentRanking();
		}
	}
	public static void ShowWall(){
		if(KoukokuFlag){
			// Picks one of the two full-screen ad sources by rand(10).
			if(rand(10)<5){
				IMobileSdkAdsUnityPlugin.show("YOUR_IMOBILE_FULLSCREEN_SPOT_ID");
			}else{
				pluginoffer.Call("show", activity);
			}
		}
	}
	/// <summary>
	/// Flags the single rotating banner that DrawJisya draws.
	/// </summary>
	public static void ShowAd(){
		if(KoukokuFlag){
			JisyaTitleFlag=1;
		}
	}
	public static void DrawJisya(){
		// ShowK's flag draws two banners side by side, each with a 420 by 74 tap area opening its
		// own store page; that flag is checked first.
		if(JisyaFlag==1 && WindowFlag!=0){
			int i=168;
			win[i].OnFlag=ON;
			win [i].gr = GBN ;
			win [i].animp = 0 ;
			win [i].px = 210;
			win [i].py = 447 ;
			if (Tap (win [i],420,74) > 0) {
				Application.OpenURL ("https://play.google.com/store/apps/details?id=jp.tank.solmetro.djr");
			}
			rendererwin[i].color=new Color(1f,1f,1f,1f);
			
			win[i].DrawSprited();
			i=169;
			win[i].OnFlag=ON;
			win [i].gr = GBN ;
			win [i].animp = 1 ;
			win [i].px = fx-210 ;
			win [i].py = 447 ;
			if (Tap (win [i],420,74) > 0) {
				Application.OpenURL ("https://play.google.com/store/apps/details?id=jp.tank.solmetro.moedj");
			}
			rendererwin[i].color=new Color(1f,1f,1f,1f);
			win[i].DrawSprited();
			
		}else if(JisyaTitleFlag==1 && WindowFlag!=0){
			int i=168;
			win[i].OnFlag=ON;
			win [i].gr = GBN ;
			// In each 4800-tick cycle, frame 1 shows only for ticks 1200 to 2399, a quarter of the
			// time, and a tap opens the page for whichever frame is visible.
			if(timemeterall%4800<1200 || timemeterall%4800>=2400){
				win [i].animp = 0 ;
			}else{
				win [i].animp = 1 ;
			}
			win [i].px = 210;  
			win [i].py = 447  ; 
			if (Tap (win [i],420,74) > 0) {
				if(win [i].animp==0){
					Application.OpenURL ("https://play.google.com/store/apps/details?id=jp.tank.solmetro.djr");
				}else{
					Application.OpenURL ("https://play.google.com/store/apps/details?id=jp.tank.solmetro.moedj");
				}
			}
			rendererwin[i].color=new Color(1f,1f,1f,1f);
			win[i].DrawSprited();
		}
	}
	/// <summary>
	/// Rotates through the ad sources by koukokumeter modulo 5 and only shows them. DelK is the
	/// method here that hides them. The counter advances on every call, even when ads are off or
	/// the device is narrower than 1100.
	/// </summary>
	public static void ShowK(){
		if(KoukokuFlag && devicex>=1100){
		if(koukokumeter%5==0){
			nendbanner1.Show();
			nendicon1.Show();
			nendbanner1.Resume();
			nendicon1.Resume();
		}else if(koukokumeter%5==1){
				// Slot 1 shows the in-game banners every third time it comes up: counter 1 and 16
				// set JisyaFlag, while 6 and 11 show icon ads.
				if(koukokumeter/5%3==0){
					JisyaFlag=1;
				}else{
			plugin.CallStatic("visibleIconAd", activity);
			AdMobManager.instance.show();
				}
		}else if(koukokumeter%5==2){
			appbankbanner1.Show();
			appbankicon1.Show();
			
			appbankbanner1.Resume();
			appbankicon1.Resume();
		}else if(koukokumeter%5==3){
					IMobileSdkAdsUnityPlugin.setVisibility(adViewId1, true);
					IMobileSdkAdsUnityPlugin.setVisibility(adViewId2, true);
		}else if(koukokumeter%5==4){
			plugin.CallStatic("visibleIconAd", activity);
			AdMobManager.instance.show();
		}
		}
		koukokumeter++;

	}
	

	public static void SetLobiRanking(){
		if (LobiCoreBridge.IsReady()) {
			bool rd=false;
			
			// A player with no downpoint of their own sends 0 and always fetches the top six
			// entries.
			if(yourdownpoint==0){
				rd=true; 
			}
			
			{//送信用のデータ作り
				// Packs the player's point into the low five digits, with the date digits and a
				// rand(100) value above them. The long literal keeps the product from overflowing
				// int. Jsontest takes the value modulo 100000 to recover the point, so it arrives
				// intact only while yourdownpoint stays below 100000.
				yourdownpointl=yourdownpoint+((nowday+nowmon*100+nowyear%100*10000)*100+rand(100))*100000L;
			}
			LobiRankingAPIBridge.SendRanking("ll", "SendRankingCallback", "totalscore", scoreall);
			
			if(rd){
				LobiRankingAPIBridge.SendRanking("ll", "SendRankingCallback", "rakka", 0);
			}else{
				LobiRankingAPIBridge.SendRanking("ll", "SendRankingCallback", "rakka", yourdownpointl);
			}
			
			if(rd){
				LobiRankingAPIBridge.GetRanking("ll","GetRankingCallback","rakka",LobiRankingAPIBridge.RankingRange.All,LobiRankingAPIBridge.RankingCursorOrigin.Top,1,6);
				
			}else{
				// Otherwise it fetches the three entries around the player when rand(10)<8, or
				// else the top six.
				if(rand(10)<8){
					LobiRankingAPIBridge.GetRanking("ll","GetRankingCallback","rakka",LobiRankingAPIBridge.RankingRange.All,LobiRankingAPIBridge.RankingCursorOrigin.Self,1,3);
				}else{
					LobiRankingAPIBridge.GetRanking("ll","GetRankingCallback","rakka",LobiRankingAPIBridge.RankingRange.All,LobiRankingAPIBridge.RankingCursorOrigin.Top,1,6);
				}
			}
		}
	}
	
	
	public static void ShowKoukoku(){
		if(KoukokuFlag){
			}
	}
	
	public static void JsonEveryTime(){
	}
	
	/// <summary>
	/// Parses the ranking response by splitting it on ':' rather than with a JSON parser. The name
	/// and score values are read from the token after a key, so a key and the next value usually
	/// share one token: for example, "abc","score" yields the name abc and also raises scoreflag.
	/// </summary>
	public static void Jsontest(string message){
		
		rankdata=message.Split(':');
		namenum=0;
		numnum=0;
		
		int nameflag=0;
		int scoreflag=0;
		int n=0;
		int c=0;
		
		int loc;
		int orderflag=0;
		int dropscore=0;
		for(int i=0;i<rankdata.Length;i++){
			if(orderflag==0){
				// Skips tokens until one containing "orders"; parsing starts at the token after
				// it.
				for(;orderflag==0 && i<rankdata.Length;i++){
					if(rankdata[i].IndexOf ("\"orders\"")!=-1){
						orderflag=1;
					}
				}
			}
			if(i>=rankdata.Length){
				break;
			}
			
			if(nameflag==1){
				rankname[n]=string.Copy(rankdata[i]);
				// Drops the opening quote and cuts at the next one; with no closing quote the name
				// falls back to Android0.
				rankname[n]=rankname[n].Remove(0,1);
				loc=rankname[n].IndexOf("\"");
				if(loc==-1){
					rankname[n]="Android0";
				}else{
					rankname[n]=rankname[n].Remove(loc,rankname[n].Length-loc);
				}
				// Names containing 地点 are dropped and not counted, and so is the score after them.
				if(rankname[n].IndexOf ("地点")!=-1){
					rankname[n]=null;
					namenum--;
					dropscore=1;
				}else{
					n++;
				}
			}
			if(scoreflag==1){
				ranknum[c]=string.Copy(rankdata[i]);
				ranknum[c]=ranknum[c].Remove(0,1);
				loc=ranknum[c].IndexOf("\"");
				ranknum[c]=ranknum[c].Remove(loc,ranknum[c].Length-loc);
				
				if(dropscore==1){
					dropscore=0;
					numnum--;
				}else{
					c++;
				}
			}
			
			nameflag=0;
			if(rankdata[i].IndexOf ("\"name\"")!=-1){
				namenum++;
				nameflag=1;
			}
			
			
			scoreflag=0;
			if(rankdata[i].IndexOf ("\"score\"")!=-1){
				numnum++;
				scoreflag=1;
			}
		}
		long jj;
		int j;
		bool findhikaku;
		// rankname[i] and ranknum[i] stay paired, because a dropped name also drops its score.
		for(int i=0;i<numnum;i++){
			jj=Convert.ToInt64(ranknum[i]);
			// Takes the low five digits that SetLobiRanking packed.
			j=(int)(jj%100000);

			findhikaku = false;
			for(int k=0;k<MAX_DOWNPOINT;k++){
				if(downpoint[k]==j){
					findhikaku=true;
					break;
				}
			}
			if(yourdownpoint==j){
				findhikaku=true;
			}
			// A point is skipped if it is zero, the player's own, or already in the ring;
			// otherwise it overwrites the oldest slot at dppointer modulo MAX_DOWNPOINT.
			if(j==0){
				findhikaku=true;
			}
			
			if(!findhikaku){
				dpname[dppointer%MAX_DOWNPOINT]=string.Copy(rankname[i]);
				downpoint[dppointer%MAX_DOWNPOINT]=j;
				dppointer++;
			}
		}
	}
	
	
	public static void InitKoukoku(){
		if(KoukokuFlag){
			
			// The ad components are found by GameObject name, so those objects must exist in the
			// scene before this runs.
			nendbanner1 = GameObject.Find("NendAdBanner1").GetComponent<NendAdBanner>();
			
			appbankbanner1 = GameObject.Find("AppbankAdBanner1").GetComponent<NendAdBanner>();
			
			nendicon1 = GameObject.Find("NendAdIcon1").GetComponent<NendAdIcon>();
			
			appbankicon1 = GameObject.Find("AppbankAdIcon1").GetComponent<NendAdIcon>();
			
			// The Android bridge needs the current activity, which every later plugin call passes.
			unityPlayer = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
			
			activity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");
			plugin = new AndroidJavaClass ("jp.basicinc.gamefeat.android.unity.GameFeatUnityPlugin");
			
			plugin.CallStatic ("activateGF", activity, true, true, true);
			
			plugin.CallStatic ("initIconAd", activity);
			
			int iconsize;
			int iconoffset;
			int iconrenge;
			// Icon size, bottom offset and spacing scale in three tiers by device width.
			if(devicex>=1700){
				iconsize=210;
				iconoffset=220;
				iconrenge=230;
			}else if(devicex>=1100){
				iconsize=115;
				iconoffset=125;
				iconrenge=135;
			}else{
				iconsize=40;
				iconoffset=50;
				iconrenge=60;
			}
			// Places four icons left to right so they end at the right edge: with devicex 1280 and
			// spacing 135 they sit at x 740, 875, 1010 and 1145.
			plugin.CallStatic ("setIconAd", activity,iconsize,iconsize,devicex-iconrenge*4+iconrenge*0,devicey-iconoffset);
			plugin.CallStatic ("setIconAd", activity,iconsize,iconsize,devicex-iconrenge*4+iconrenge*1,devicey-iconoffset);
			plugin.CallStatic ("setIconAd", activity,iconsize,iconsize,devicex-iconrenge*4+iconrenge*2,devicey-iconoffset);
			plugin.CallStatic ("setIconAd", activity,iconsize,iconsize,devicex-iconrenge*4+iconrenge*3,devicey-iconoffset);
			
			plugin.CallStatic ("loadIconAd", activity);
			
			pluginoffer = new AndroidJavaObject("jp.basicinc.gamefeat.android.sdk.controller.GameFeatAppController");
			
			{//IMobile一つ目
				IMobileSdkAdsUnityPlugin.registerFullScreen ("YOUR_IMOBILE_PUBLISHER_ID","YOUR_IMOBILE_MEDIA_ID", "YOUR_IMOBILE_FULLSCREEN_SPOT_ID");
				IMobileSdkAdsUnityPlugin.start("YOUR_IMOBILE_FULLSCREEN_SPOT_ID");
			}
			
			{//IMobile二つ目
				// 広告枠のインライン設定
				IMobileSdkAdsUnityPlugin.registerInline("YOUR_IMOBILE_PUBLISHER_ID","YOUR_IMOBILE_MEDIA_ID", "YOUR_IMOBILE_ICON_SPOT_ID");
				IMobileSdkAdsUnityPlugin.start("YOUR_IMOBILE_ICON_SPOT_ID");
			}
			
			{
				// アイコン広告パラメータ生成
				IMobileIconParams iconParams = new IMobileIconParams();
				// 一定時間毎に表示するアイコンの数を設定するプロパティ
				iconParams.iconNumber = 4;
				// アイコンタイトルの文字色を設定するプロパティ
				iconParams.iconTitleFontColor = "#FFFFFF";
				// アイコンタイトルにシャドウが掛かるようにするプロパティ
				iconParams.iconTitleShadowEnable = true;
				
				// The i-mobile icon and banner views are created only on devices at least 1100
				// wide; on narrower ones adViewId1 and adViewId2 are not set here.
				if(devicex>=1700){
					adViewId1 = IMobileSdkAdsUnityPlugin.show("YOUR_IMOBILE_ICON_SPOT_ID", IMobileSdkAdsUnityPlugin.AdType.ICON, -50, gamey,iconParams);
					IMobileSdkAdsUnityPlugin.registerInline("YOUR_IMOBILE_PUBLISHER_ID","YOUR_IMOBILE_MEDIA_ID", "YOUR_IMOBILE_BANNER_SPOT_ID");
					IMobileSdkAdsUnityPlugin.start("YOUR_IMOBILE_BANNER_SPOT_ID");
					adViewId2 = IMobileSdkAdsUnityPlugin.show("YOUR_IMOBILE_BANNER_SPOT_ID", IMobileSdkAdsUnityPlugin.AdType.BANNER, gamex-215, gamey+20);
				}else if(devicex>=1100){
					adViewId1 = IMobileSdkAdsUnityPlugin.show("YOUR_IMOBILE_ICON_SPOT_ID", IMobileSdkAdsUnityPlugin.AdType.ICON, -20, 285,iconParams);
					IMobileSdkAdsUnityPlugin.registerInline("YOUR_IMOBILE_PUBLISHER_ID","YOUR_IMOBILE_MEDIA_ID", "YOUR_IMOBILE_BANNER_SPOT_ID");
					IMobileSdkAdsUnityPlugin.start("YOUR_IMOBILE_BANNER_SPOT_ID");
					adViewId2 = IMobileSdkAdsUnityPlugin.show("YOUR_IMOBILE_BANNER_SPOT_ID", IMobileSdkAdsUnityPlugin.AdType.BANNER, 340, 305);
				}
			}
			
			// Starts with every ad hidden; ShowK reveals them in rotation.
			DelK ();
		}
	}
	
	public static void SetStage(){
		InitMap();
	}
	
}
