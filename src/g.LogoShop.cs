using UnityEngine;

public static partial class g {
	/// <summary>
	/// The launch screen while WindowFlag is WLOGO: the logo fades in over 16 frames, the big data
	/// is loaded once it is fully shown, and from windowmeter 100 it fades out over 16 frames and
	/// hands over to the title with the flags DrawTitle expects on entry.
	/// </summary>
	public static void DrawLogo(){
		if(WindowFlag == WLOGO){
			int i;
			windowmeter++;
			for(int k = 0; k < MAX_WIN; k++){
				win[k].thisnum = k;
				win[k].type = WIN;
			}
			if(256 - 16 * windowmeter > 0){
				windark = 256 - 16 * windowmeter;
			}else if(windowmeter > 100){
				windark = (windowmeter - 100) * 16;
			}else{
				windark = 0;
			}
			i = 0;
			win[i].OnFlag = TRUE;
			win[i].gr = GLOGO;
			win[i].animp = 0;
			win[i].px = fx / 2;
			win[i].py = 240;
			win[i].DrawSprited();

			i = 157;
			win[i].OnFlag = TRUE;
			win[i].gr = GBLACK;
			win[i].animp = 0;
			win[i].px = 427;
			win[i].py = 240;
			rendererwin[i].color = new Color(1, 1, 1, (float)(windark) / 255);
			if(windark > 0){
				win[i].DrawSprited();
			}
			// Loaded while the logo is fully shown, so the wait is spent on the logo.
			if(windowmeter == 16){
				LoadBigData();
			}
			if(windark >= 255 && windowmeter > 100){
				WindowFlag = WTITLE;
				windowmeter = 0;
				WindowFlag2 = '\0';
				WindowFlag3 = '\0';
			}
		}
	}

	/// <summary>
	/// The shop while WindowFlag is WSHOP: eight items a page (shoppage 0..3, item = shoppage * 8 +
	/// k), the selected item (shoppointer) with its price and the buy button, and the medals. Taps
	/// are ignored during the 16-frame fade-in, while the tap that opened the shop is still down.
	/// </summary>
	public static void DrawShop(){
		if(WindowFlag == WSHOP){
			int i;
			int n;
			int item;
			windowmeter++;
			if(windowmeter == 1){
				LoadWorld();
			}
			bool d = windowmeter <= 16;
			for(int k = 0; k < MAX_WIN; k++){
				win[k].thisnum = k;
				win[k].type = WIN;
			}
			if(256 - 16 * windowmeter > 0){
				windark = 256 - 16 * windowmeter;
			}else{
				windark = 0;
			}
			// The shopkeeper answers 40 frames after the player's line (ShopUSelectVoice sets jd
			// to -40); a purchase sets jd to 20 and so drops the answer.
			if(jd == 0){
				ShopASelectVoice(shoppointer);
			}

			n = 10;
			win[n].OnFlag = TRUE;
			win[n].gr = GWMAP1;
			win[n].animp = 0;
			win[n].px = fx / 2;
			win[n].py = fy / 2;
			win[n].DrawSprited();

			for(int k = 0; k < 8; k++){
				item = shoppage * 8 + k;
				n = 20 + k;
				win[n].OnFlag = TRUE;
				win[n].gr = GSHOPWIN;
				// Frame 1 marks the selected item, frame 2 one already bought.
				if(item == shoppointer){
					win[n].animp = 1;
				}else if(items.shopitem[item] == 1){
					win[n].animp = 2;
				}else{
					win[n].animp = 0;
				}
				win[n].px = 110 + k % 4 * 140;
				win[n].py = 160 + k / 4 * 140;
				win[n].DrawSprited();
				if(d == false && Tap(win[n], 128, 128) > 0){
					PlaySE(WPOINTER);
					shoppointer = item;
					ShopUSelectVoice();
				}

				n = 30 + k;
				win[n].OnFlag = TRUE;
				win[n].gr = GSHOPICONS;
				win[n].animp = item;
				win[n].px = win[20 + k].px;
				win[n].py = win[20 + k].py;
				win[n].DrawSprited();
			}

			n = 40;
			win[n].OnFlag = TRUE;
			win[n].gr = GYAJI;
			win[n].animp = 0;
			win[n].px = 30;
			win[n].py = 230;
			win[n].DrawSprited();
			if(d == false && Tap(win[n], 60, 120) > 0){
				PlaySE(WPAGE);
				shoppage = (shoppage + 3) % 4;
			}

			n = 41;
			win[n].OnFlag = TRUE;
			win[n].gr = GYAJI;
			win[n].animp = 1;
			win[n].px = 620;
			win[n].py = 230;
			win[n].DrawSprited();
			if(d == false && Tap(win[n], 60, 120) > 0){
				PlaySE(WPAGE);
				shoppage = (shoppage + 1) % 4;
			}

			// The selected item: its icon and price.
			n = 50;
			win[n].OnFlag = TRUE;
			win[n].gr = GSHOPWINM;
			win[n].animp = 0;
			win[n].px = fx - 120;
			win[n].py = 220;
			win[n].DrawSprited();

			n = 51;
			win[n].OnFlag = TRUE;
			win[n].gr = GSHOPICONS;
			win[n].animp = shoppointer;
			win[n].px = fx - 120;
			win[n].py = 190;
			win[n].DrawSprited();
			drawNumber(shopmb[shoppointer], fx - 80, 260, 52, 5);

			n = 57;
			win[n].OnFlag = TRUE;
			win[n].gr = GBUY;
			win[n].animp = 0;
			win[n].px = fx - 120;
			win[n].py = 360;
			win[n].DrawSprited();
			if(d == false && Tap(win[n], 160, 80) > 0){
				item = shoppointer;
				// 0 and 1 are sold only while their offer is on, 0..2 again and again, the rest once.
				if(shopjk[item] && items.shopitem[item] == 0 && items.mega >= shopmb[item] && (item != 0 || items.dayly == 1) && (item != 1 || items.weekly == 1)){
					items.mega -= shopmb[item];
					if(item == 0){
						items.dayly = 0;
						items.ukann++;
					}else if(item == 1){
						items.weekly = 0;
						items.lifeup++;
					}else if(item == 2){
						items.ukann++;
					}else{
						items.shopitem[item] = 1;
						// Weapons 1..5 are items 3..7, weapons 6..8 are items 27..29.
						if(item < 8){
							items.buki[item - 2] = true;
						}
						if(item >= 27 && item < 30){
							items.buki[item - 21] = true;
						}
					}
					PlaySE(WREGI);
					BuyVoice();
					SaveStage();
				}else{
					PlaySE(WCANCEL);
				}
			}

			// The medals: drawNumber stops at five digits, so they get their own digits, 19 px
			// apart as drawNumber sets them, in slots 60 upward.
			n = 59;
			win[n].OnFlag = TRUE;
			win[n].gr = GSHOPWINM;
			win[n].animp = 1;
			win[n].px = fx - 130;
			win[n].py = 40;
			win[n].DrawSprited();
			int mega = items.mega;
			n = 60;
			do{
				win[n].OnFlag = TRUE;
				win[n].gr = GNUMBER;
				win[n].animp = mega % 10;
				win[n].px = fx - 50 - (n - 60) * 19;
				win[n].py = 40;
				win[n].DrawSprited();
				mega /= 10;
				n++;
			}while(mega > 0);

			n = 58;
			win[n].OnFlag = TRUE;
			win[n].gr = GCICO;
			win[n].animp = 3;
			win[n].px = 54;
			win[n].py = 425;
			win[n].DrawSprited();
			if(d == false && Tap(win[n], 96, 96) > 0){
				PlaySE(WKETTEI);
				DelK();
				WindowFlag = FADEOUT;
				windowmeter = ENDMETER + 14;
				WindowFlag3 = WWORLDIN;
				WindowFlag2 = WWORLDIN;
			}

			i = 157;
			win[i].OnFlag = TRUE;
			win[i].gr = GBLACK;
			win[i].animp = 0;
			win[i].px = 427;
			win[i].py = 240;
			rendererwin[i].color = new Color(1, 1, 1, (float)(windark) / 255);
			if(windark > 0){
				win[i].DrawSprited();
			}
		}
	}

	/// <summary>
	/// At the black midpoint of the fade into the world: the avatar stands on presentstage's flag
	/// and does not walk, placed as DrawWorld places it on the stage map.
	/// </summary>
	public static void WorldSet(){
		wmpx = worldstage[presentstage].px;
		wmpy = worldstage[presentstage].py;
		wjmpx = wmpx - 39;
		wjmpy = wmpy - 25;
		wjpx = wjmpx;
		wjpy = wjmpy;
		win[125].px = wjpx;
		win[125].py = wjpy;
		WRunFlag = FALSE;
	}

	/// <summary>
	/// The stage map's music, one track per world: bgm/world1 to bgm/world10 (world 9, the special
	/// world, is bgm/world10, as its map is stage/world/world10).
	/// </summary>
	public static void SetWorldBGM(){
		PlayBGM("bgm/world" + (presentworld + 1), true);
	}
}
