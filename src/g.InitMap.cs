/*
 * Sets up a stage and its camera. InitMap runs Loadstage, resets every slot and the stage state,
 * then puts down each md entry while counting the collectible items. SetMapX places the camera
 * around the player within the stage bounds.
 */
using UnityEngine;

public static partial class g {
	/// <summary>
	/// ステージ初期化: presentstage のファイルを読み、全スロットを空けてから md[] を置く。
	/// </summary>
	public static void InitMap(){
		Loadstage();
		for(int i = 0 ; i < MAX_MONO ; i++){
			mono[i].InitMap();
		}
		// Set adopts a boss only while bossnum is -1.
		bossnum = -1;
		BossStageStartFlag = false;
		btimemeter = 0;
		GoalFlag = '\0';
		PerfectFlag = 0;
		IcharFlag = 0;
		icharmeter = 0;
		stagetime = 0;
		stagescore = new StageScore();
		// Each of the rmn entries of md is handed to the slot mono[Monos.count].
		for(int j = 0 ; j < rmn ; j++){
			mono[Monos.count].Set(md[j].px, md[j].py, md[j].type, md[j].gr, md[j].animm, md[j].animmax, md[j].animsp, md[j].mtype, md[j].BHFlag, md[j].ReverseFlag, md[j].BreakType,
				md[j].vx0, md[j].vy0, md[j].vxmax, md[j].vymax, md[j].ax0, md[j].ay0, md[j].cx0, md[j].cy0, md[j].ctv, md[j].ct0, md[j].cts, md[j].speed, md[j].w, md[j].a,
				md[j].ax, md[j].ay, md[j].vw, md[j].time2, md[j].color, md[j].DType, md[j].shottype, md[j].shotnum, md[j].shotw, md[j].shotwh, md[j].r1, md[j].r2, md[j].rt1, md[j].rt2, md[j].ra1,
				md[j].tr1, md[j].tr2, md[j].tr3, md[j].tr4, md[j].shotvw, md[j].shotaw, md[j].ttime1, md[j].ttime2, md[j].hp, md[j].atk, md[j].def, md[j].def2, md[j].cri, md[j].MapFlag, md[j].DataFlag);
			// クリア画面の得点はステージ内の最大数から計算する
			if(md[j].type == ITEM){
				if(md[j].gr == GCOINA) stagescore.maxcoina++;
				if(md[j].gr == GCOINB) stagescore.maxcoinb++;
				if(md[j].gr == GAPPLEA || md[j].gr == GAPPLEB) stagescore.maxapple++;
			}
		}
	}

	public static void SetMapXInit(){
		SetMapX();
	}

	/// <summary>
	/// カメラ: プレイヤーを fx 幅の画面の中央に置き、ステージの端で止める。
	/// </summary>
	public static void SetMapX(){
		// The upper bound is applied first and the lower second, so a stage narrower than fx sits
		// at Mapl; px 300 with fx 854 gives -127, which Mapl replaces when it is larger.
		MapX = jiki[0].px - fx / 2;
		if(MapX > Mapr - fx) MapX = Mapr - fx;
		if(MapX < Mapl) MapX = Mapl;
		// The same clamp applies vertically, using SCREEN_HEIGHT and the Mapu and Mapd bounds.
		MapY = jiki[0].py - SCREEN_HEIGHT / 2;
		if(MapY > Mapd - SCREEN_HEIGHT) MapY = Mapd - SCREEN_HEIGHT;
		if(MapY < Mapu) MapY = Mapu;
	}
}
