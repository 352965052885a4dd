/*
 * Shared static helpers for the g class. They cover random numbers, mapping 854×480 layout
 * coordinates to centered world positions and UV fractions, and hiding inactive sprites. They also
 * time the stage-start voice, play BGM, sound effects and voices, load binary stage files, grade
 * the score against stage thresholds, and test axis-aligned box overlap. Voice playback shares the
 * cooldown vt and the rotating index voicenum: PlayVoicet applies the cooldown rules before
 * calling PlayVoice. Collision boxes need Setsxy before Setcold1.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Security.Cryptography;
using UnityEngine;

public static partial class g
{
	public static int rand(int M)
	{
		// Unity's integer Range excludes the maximum, so this returns 0..M-1; for example
		// rand(8)+1 gives 1..8.
		return UnityEngine.Random.Range(0, M);
	}

	public static float rand(float M)
	{
		return UnityEngine.Random.Range(0.0f, M);
	}

	//座標/*データ.pypx*/
	//座標変更1
	public static float repx(float px)
	{
		// 427 is the horizontal center, so 0..854 maps to -wcx..wcx; for example px=854 gives wcx.
		px = (px - 427) * wcx / 427;
		return px;//orign(0,0)
	}

	//座標変更2
	public static float repy(float py)
	{
		py = (py - 240) * wcy / 240;
		// Negated because layout y grows downward and world y grows upward; for example py=0 gives
		// wcy.
		return -py;//orign(0,0)
	}

	//頂点UV
	public static float retextpx(float px)
	{
		px /= 854.0f;
		return px;//orign(0,0)
	}

	public static float retextpy(float py)
	{
		// Flips y so that layout row 0 gives UV 1.0 and row 480 gives 0.
		py = (480 - py) / 480.0f;
		return py;//orign(0,0)
	}

	public static void Draw()
	{
	}

	//----------------------------------------------------------------------------------------オブジェクトの表示非表示
	public static void DrawOnOff()
	{
		// Only deactivates, so anything shown again has to be re-enabled elsewhere.
		for (int b = 0; b < MAX_MONO; b++)
		{
			if (mono[b].OnFlag == 0)
			{
				spr[b].SetActive(false);
			}
		}
		for (int b = 0; b < MAX_BG; b++)
		{
			if (bg[b].OnFlag == 0)
			{
				sprbg[b].SetActive(false);
			}
		}
		if (SeaFlag <= 0)
		{
			sprsea.SetActive(false);
		}
		if (jiki[0].OnFlag == 0)
		{
			sprj.SetActive(false);
		}
	}

	//----------------------------------------------------------------------------ボイスタイミング
	public static void StageStartVoice()
	{
		// Each branch below tests for an exact value, so it fires once as the counter passes 7, 17
		// or 45.
		stagetime++;
		if (stagetime == 17)
		{
			PerfectFlag = 0;
		}
		// With stageselecttime at 0 the voice plays at tick 7; otherwise it waits until tick 45,
		// and that branch clears stageselecttime.
		if (stagetime == 7 && stageselecttime == 0)
		{
			if (jikimeter == 0)
			{

				// Stage number mod 10 chooses the set: 4 stays silent, 3 and 5–9 use the boss set,
				// and 0–2 use the normal set.
				if (presentstage % 10 == 4) { }//反転ステージ
				else if (presentstage % 10 >= 3)//ボス・ワープステージ
				{
					// Gives voice indices 7..12; normal stages use 1..8, so 7 and 8 are shared.
					rnd = (6 + rand(6)) + 1;
					PlayVoicet(VSTART, rnd);
				}
				else
				{
					rnd = rand(8) + 1;
					PlayVoicet(VSTART, rnd);
				}
			}
			stageselecttime = 0;
		}
		if (stagetime == 45 && stageselecttime > 0)
		{
			if (jikimeter == 0)
			{
				if (presentstage % 10 == 4) { }//反転ステージ
				else if (presentstage % 10 >= 3)//ボス・ワープステージ
				{
					rnd = (6 + rand(6)) + 1;
					PlayVoicet(VSTART, rnd);
				}
				else
				{
					rnd = rand(8) + 1;
					PlayVoicet(VSTART, rnd);
				}
			}
			stageselecttime = 0;
		}
	}

	//-------------------------------------------------------------------------------------BGM操作
	public static void StopBGM()
	{
		BGMsource.Stop();
		BGM = null;
		Resources.UnloadUnusedAssets();
	}

	public static void PlayBGM(string audio, bool loops)
	{
		// The same clip name restarts the loaded clip with the current volume and skips the
		// reload; the loop flag stays as it was.
		if (backaudio == audio)
		{
			BGMsource.volume = systemdata.bgmvol / 40.0f;
			BGMsource.Play();
			return;
		}
		backaudio = audio;
		BGMsource.Stop();
		BGM = null;
		// The reference is dropped before unloading so that the previous clip can be freed.
		Resources.UnloadUnusedAssets();
		BGM = Resources.Load<AudioClip>(audio);
		BGMsource.loop = loops;
		BGMsource.clip = BGM;
		BGMsource.volume = systemdata.bgmvol / 40.0f;
		BGMsource.Play();
	}

	//---------------------------------------------------------------------------------------SE操作
	public static void PlaySE(int index)
	{
		// Each index has its own source, so playing it again restarts that sound instead of
		// layering a second copy.
		SEsources[index].clip = SE[index];
		SEsources[index].volume = systemdata.sevol / 40.0f;
		SEsources[index].Play();
	}
	public static void StopSE(int index)
	{
		SEsources[index].clip = SE[index];
		SEsources[index].Stop();
	}
	//ボイス操作
	public static void PlayVoicet(int index1, int index2)
	{
		// Shot and jump voices play only once vt has reached 0 or below, and then set it to 15.
		// Other kinds play at once and raise vt to hold off shot and jump voices: 29 for damage,
		// 17 for items, 130 for items 10–13 and 40 for items 14–17.
		if (index1 == VSHOT || index1 == VJUMP)
		{
			if (vt <= 0)
			{
				PlayVoice(index1, index2); vt = 15;
			}
			return;
		}
		if (index1 == VDAMAGE)
		{
			vt = 29;
		}
		if (index1 == VITEM)
		{
			vt = 17;
		}
		if (index1 == VITEM && index2 >= 10 && index2 <= 13)
		{
			vt = 130;
		}
		if (index1 == VITEM && index2 >= 14 && index2 <= 17)
		{
			vt = 40;
		}
		// Boss voices are dropped once vbdie is 1.
		if (index1 == VBOSS && vbdie == 1)
		{
			return;
		}
		PlayVoice(index1, index2);
	}

	public static void StopVoice()
	{
		// Stops only the most recently started voice source.
		VoiceSources[voicenum].Stop();
	}

	public static void PlayVoice(int index1, int index2)
	{
		// Round-robin over the sources, so a new voice replaces whichever source was used
		// MAX_VOICE_SOURCES calls earlier.
		voicenum++;
		voicenum %= MAX_VOICE_SOURCES;
		VoiceSources[voicenum].clip = Voice[index1, index2];
		VoiceSources[voicenum].volume = systemdata.voicevol / 20.0f;
		VoiceSources[voicenum].Play();
	}

	//-----------------------------------------------------------ステージ読み込み
	public static void Loadstage()
	{
		string stageup = "stage/stagedata/stage" + presentstage;
		stagedata = (Resources.Load(stageup) as TextAsset);

		System.IO.Stream stream = new System.IO.MemoryStream(stagedata.bytes);
		System.IO.BinaryReader br1 = new System.IO.BinaryReader(stream);

		// Cells are stored column by column (x outer), while MapData is indexed [y,x]. ReadChar
		// decodes UTF-8 by default, which is one byte for values below 128.
		for (int x = 0; x < MAP_WIDTH; x++)
		{
			for (int y = 0; y < MAP_HEIGHT; y++)
			{
				MapData[y, x] = br1.ReadChar();
			}
		}
		// Reads follow in a fixed order: background id, Mapr, the record count, then each record.
		// A change in order or type misreads every later value.
		stageback[presentstage] = br1.ReadInt32();
		Mapr = br1.ReadSingle();
		rmn = br1.ReadInt32();
		for (int j = 0; j < rmn; j++)
		{
			md[j].px = br1.ReadSingle();
			md[j].py = br1.ReadSingle();
			md[j].type = br1.ReadInt32();
			md[j].gr = br1.ReadInt32();
			md[j].animmax = br1.ReadInt32();
			md[j].animsp = br1.ReadInt32();
			md[j].mtype = br1.ReadInt32();
			md[j].ReverseFlag = br1.ReadInt32();
			md[j].time2 = br1.ReadInt32();
			md[j].color = br1.ReadInt32();
			md[j].shottype = br1.ReadInt32();
			md[j].shotnum = br1.ReadInt32();
			md[j].r1 = br1.ReadInt32();
			md[j].r2 = br1.ReadInt32();
			md[j].rt1 = br1.ReadInt32();
			md[j].rt2 = br1.ReadInt32();
			md[j].ra1 = br1.ReadInt32();
			md[j].ttime1 = br1.ReadInt32();
			md[j].ttime2 = br1.ReadInt32();
			md[j].hp = br1.ReadInt32();
			md[j].MapFlag = br1.ReadInt32();
			md[j].DataFlag = br1.ReadInt32();

			md[j].BHFlag = br1.ReadChar();
			md[j].BreakType = br1.ReadChar();
			md[j].cts = br1.ReadChar();
			md[j].DType = br1.ReadChar();

			md[j].vx0 = br1.ReadSingle();
			md[j].vy0 = br1.ReadSingle();
			md[j].vxmax = br1.ReadSingle();
			md[j].vymax = br1.ReadSingle();
			md[j].ax0 = br1.ReadSingle();
			md[j].ay0 = br1.ReadSingle();
			md[j].cx0 = br1.ReadSingle();
			md[j].cy0 = br1.ReadSingle();
			md[j].ctv = br1.ReadSingle();
			md[j].ct0 = br1.ReadSingle();
			md[j].speed = br1.ReadSingle();

			md[j].w = br1.ReadSingle();
			md[j].a = br1.ReadSingle();
			md[j].ax = br1.ReadSingle();
			md[j].ay = br1.ReadSingle();
			md[j].vw = br1.ReadSingle();
			md[j].shotw = br1.ReadSingle();
			md[j].shotwh = br1.ReadSingle();
			md[j].tr1 = br1.ReadSingle();
			md[j].tr2 = br1.ReadSingle();
			md[j].tr3 = br1.ReadSingle();
			md[j].tr4 = br1.ReadSingle();
			md[j].shotvw = br1.ReadSingle();
			md[j].shotaw = br1.ReadSingle();
			// The combat stats are not in the file, so they start at 0.
			md[j].atk = 0;
			md[j].def = 0;
			md[j].def2 = 0;
			md[j].cri = 0;
		}
		StageL = 10;
		StageR = 10;
		StageU = 0;
		StageD = 0;
		Mapl = 0;
		Mapu = 0;
		Mapd = SCREEN_HEIGHT * 1;
		// Closing the reader also closes the MemoryStream.
		br1.Close();
	}

	//------------------------------------------------------スキン取得
	public static int Skikenn(int stage)
	{
		// The grade is 3 when scoreall reaches klevel1. Otherwise it is 0, 1 below klevel2 and 2
		// below klevel2-300. With klevel1=1000 and klevel2=800, scores of 1200, 900, 600 and 400
		// give 3, 0, 1 and 2.
		int spdata = 3;
		if (scoreall < worldstage[stage].klevel1)
		{
			spdata = 0;
			if (scoreall < worldstage[stage].klevel2)
			{
				spdata = 1;
			}
			if (scoreall < worldstage[stage].klevel2 - 300)
			{
				spdata = 2;
			}
		}
		return spdata;
	}

	public static int Skikennb(int stage)
	{
		// Same grading as Skikenn, using the worldboss thresholds.
		int spdata = 3;
		if (scoreall < worldboss[stage].klevel1)
		{
			spdata = 0;
			if (scoreall < worldboss[stage].klevel2)
			{
				spdata = 1;
			}
			if (scoreall < worldboss[stage].klevel2 - 300)
			{
				spdata = 2;
			}
		}
		return spdata;
	}

	/*--------------------------------------------------*/
	/*--------------------追加--------------------------*/
	/*--------------------------------------------------*/


	//-----------------------動く枠と固定枠との当たり判定
	public static char Collision(Col c1, Col c2)
	{
		// Inclusive test, so boxes whose edges only touch also return 1.
		if ((c1.px1 <= c2.px2 && c1.px2 >= c2.px1) && (c1.py1 <= c2.py2 && c1.py2 >= c2.py1))
		{
			return '\x1';
		}
		return '\x0';
	}

	public static char Collision(Col c1, Col c2, float sa)
	{
		// Counts as a hit when the gap between the boxes on each axis is at most sa; a negative sa
		// needs an overlap of at least |sa|.
		if ((c1.px1 <= c2.px2 + sa && c1.px2 + sa >= c2.px1) && (c1.py1 <= c2.py2 + sa && c1.py2 + sa >= c2.py1))
		{
			return '\x1';
		}
		return '\x0';
	}

	//---------------------------------------------------------デバック用・マップ作成
	public static void DrawBox(float px1,float py1,float px2,float py2,ccColor4F color)
	{
	}

	public static void DrawMapCol()
	{
	}
	//------------------------------------------------------------------------------------

	//-----------------------------------------------------キャラ関連初期化
	public static void InitJiki()
	{
	}
	//-------------------------------------------------------データを初期化する
	public static void LoadData()
	{
		InitLoad();
		InitData();
	}

	//--------------------------------worldステージ配置
	public static void SetWorldStage(int stage, int px, int py, int level, int klevel1, int klevel2)
	{
		// Scales x from a 640-wide layout to 854 and then by ffx; px=320 with ffx=1 gives 427.
		worldstage[stage].px = (int)(px * 854 * ffx / 640);
		// Stages with stage mod 5 of 3 or 4 shift left, by 84 when fx≥wfx or by 36 when fx≥swfx.
		if (stage % 5 >= 3)
		{
			if (fx >= wfx)
			{
				worldstage[stage].px -= 84;
			}
			else if (fx >= swfx)
			{
				worldstage[stage].px -= 36;
			}
		}
		worldstage[stage].py = py;
		worldstage[stage].level = level;
		worldstage[stage].klevel1 = klevel1;
		worldstage[stage].klevel2 = klevel2;
	}

	//--------------------------------worldステージ配置
	public static void SetWorldBoss(int stage, int px, int py, int level, int klevel1, int klevel2)
	{
		// Unlike stage positions, boss positions are stored unscaled.
		worldboss[stage].px = px;
		worldboss[stage].py = py;
		worldboss[stage].level = level;
		worldboss[stage].klevel1 = klevel1;
		worldboss[stage].klevel2 = klevel2;
	}

	//------------------------------------------------------当たり判定の広さ配列
	public static void Setsxy(int gr, int sx, int sy)
	{
		tsx[gr] = sx;
		tsy[gr] = sy;
	}

	public static void Setcold1(int gr)
	{
		// Builds a box centered on the origin from the sizes that Setsxy stored; tsx=32 gives
		// -16..16.
		tcold1[gr].px1 = -tsx[gr] / 2.0f;
		tcold1[gr].px2 = tsx[gr] / 2.0f;
		tcold1[gr].py1 = -tsy[gr] / 2.0f;
		tcold1[gr].py2 = tsy[gr] / 2.0f;
	}
}
