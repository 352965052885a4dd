/*
 * Picks and loads the character voice lines for boss hits, stage clears and game overs.
 * BossDamageVoice chooses a random VBOSS clip for the current boss stage and is throttled by the
 * shared counter bdv. For a clear, LoadClearVoicet scores the stage into stagescore and turns the
 * score into a tier wvt and a clip number wvn; LoadClearVoice then loads that clip into
 * Voice[VCLEAR,1], which ClearVoice plays. Game over works the same way through
 * LoadGameoverVoicet, LoadGameoverVoice and GameoverVoice. The load step must run before the
 * matching play call, and all these methods share the globals rnd, wvn, wvt and wvu.
 */
using UnityEngine;

public static partial class g
{

//ボスダメージボイス
public static void BossDamageVoice (int weak){
// weak == 0 selects the weak-point lines, and any other value selects the attack lines; both
// branches share the same bdv gate.
if (weak == 0) {
	//弱点
	if (bdv<0) {
		// This is only reached when bdv is negative, and setting it to 50 blocks further boss
		// voices until other code brings bdv below zero again. Stages not listed below still
		// consume the gate but play nothing.
		bdv = 50;
		// Each boss stage (4, 14, ... 84) draws rnd from rand(n), where n is its number of
		// branches, and rnd values 0 to n-1 each map to one VBOSS clip. For example, stage 14 with
		// rnd 3 plays clip 22.
		if (presentstage == 4) {
			rnd = rand (2);
			if (rnd == 0) {
				PlayVoicet (VBOSS, 20);
			}
			if (rnd == 1) {
				PlayVoicet (VBOSS, 21);
			}

		}
		if (presentstage == 14) {
			rnd = rand (6);
			if (rnd == 0) {
				PlayVoicet (VBOSS, 19);
			}
			if (rnd == 1) {
				PlayVoicet (VBOSS, 20);
			}
			if (rnd == 2) {
				PlayVoicet (VBOSS, 21);
			}
			if (rnd == 3) {
				PlayVoicet (VBOSS, 22);
			}
			if (rnd == 4) {
				PlayVoicet (VBOSS, 23);
			}
			if (rnd == 5) {
				PlayVoicet (VBOSS, 24);
			}
		}
		if (presentstage == 24) {
			rnd = rand (5);
			if (rnd == 0) {
				PlayVoicet (VBOSS, 25);
			}
			if (rnd == 1) {
				PlayVoicet (VBOSS, 26);
			}
			if (rnd == 2) {
				PlayVoicet (VBOSS, 28);
			}
			if (rnd == 3) {
				PlayVoicet (VBOSS, 29);
			}
			if (rnd == 4) {
				PlayVoicet (VBOSS, 30);
			}

		}
		if (presentstage == 34) {
			rnd = rand (5);
			if (rnd == 0) {
				PlayVoicet (VBOSS, 17);
			}
			if (rnd == 1) {
				PlayVoicet (VBOSS, 18);
			}
			if (rnd == 2) {
				PlayVoicet (VBOSS, 19);
			}
			if (rnd == 3) {
				PlayVoicet (VBOSS, 21);
			}
			if (rnd == 4) {
				PlayVoicet (VBOSS, 24);
			}
		}
		if (presentstage == 44) {
			rnd = rand (7);
			if (rnd == 0) {
				PlayVoicet (VBOSS, 24);
			}
			if (rnd == 1) {
				PlayVoicet (VBOSS, 25);
			}
			if (rnd == 2) {
				PlayVoicet (VBOSS, 26);
			}
			if (rnd == 3) {
				PlayVoicet (VBOSS, 27);
			}
			if (rnd == 4) {
				PlayVoicet (VBOSS, 28);
			}
			if (rnd == 5) {
				PlayVoicet (VBOSS, 29);
			}
			if (rnd == 6) {
				PlayVoicet (VBOSS, 30);
			}
		}
		if (presentstage == 54) {
			rnd = rand (5);
			if (rnd == 0) {
				PlayVoicet (VBOSS, 32);
			}
			if (rnd == 1) {
				PlayVoicet (VBOSS, 33);
			}
			if (rnd == 2) {
				PlayVoicet (VBOSS, 34);
			}
			if (rnd == 3) {
				PlayVoicet (VBOSS, 36);
			}
			if (rnd == 4) {
				PlayVoicet (VBOSS, 38);
			}
		}
		if (presentstage == 64) {
			rnd = rand (5);
			if (rnd == 0) {
				PlayVoicet (VBOSS, 26);
			}
			if (rnd == 1) {
				PlayVoicet (VBOSS, 28);
			}
			if (rnd == 2) {
				PlayVoicet (VBOSS, 29);
			}
			if (rnd == 3) {
				PlayVoicet (VBOSS, 33);
			}
			if (rnd == 4) {
				PlayVoicet (VBOSS, 33);
			}
		}
		if (presentstage == 74) {
			rnd = rand (5);
			if (rnd == 0) {
				PlayVoicet (VBOSS, 30);
			}
			if (rnd == 1) {
				PlayVoicet (VBOSS, 31);
			}
			if (rnd == 2) {
				PlayVoicet (VBOSS, 32);
			}
			if (rnd == 3) {
				PlayVoicet (VBOSS, 33);
			}
			if (rnd == 4) {
				PlayVoicet (VBOSS, 36);
			}

		}
		if (presentstage == 84) {
			rnd = rand (5);
			if (rnd == 0) {
				PlayVoicet (VBOSS, 30);
			}
			if (rnd == 1) {
				PlayVoicet (VBOSS, 31);
			}
			if (rnd == 2) {
				PlayVoicet (VBOSS, 32);
			}
			if (rnd == 3) {
				PlayVoicet (VBOSS, 38);
			}
			if (rnd == 4) {
				PlayVoicet (VBOSS, 39);
			}
		}
		}
	} else {
	//アタック
	if (bdv<0) {
		bdv = 50;
		// Attack lines follow the same stage-keyed pattern with shorter clip lists.
		if (presentstage == 4) {
			rnd = rand (3);
			if (rnd == 0) {
				PlayVoicet (VBOSS, 20);
			}
			if (rnd == 1) {
				PlayVoicet (VBOSS, 24);
			}
			if (rnd == 2) {
				PlayVoicet (VBOSS, 24);
			}

		}
		if (presentstage == 14) {
			rnd = rand (2);
			if (rnd == 0) {
				PlayVoicet (VBOSS, 26);
			}
			if (rnd == 1) {
				PlayVoicet (VBOSS, 27);
			}
		}
		if (presentstage == 24) {
			rnd = rand (2);
			if (rnd == 0) {
				PlayVoicet (VBOSS, 27);
			}
			if (rnd == 1) {
				PlayVoicet (VBOSS, 31);
			}
		}
		if (presentstage == 34) {
			rnd = rand (2);
			if (rnd == 0) {
				PlayVoicet (VBOSS, 26);
			}
			if (rnd == 1) {
				PlayVoicet (VBOSS, 27);
			}
		}
		if (presentstage == 44) {
			rnd = rand (2);
			if (rnd == 0) {
				PlayVoicet (VBOSS, 31);
			}
			if (rnd == 1) {
				PlayVoicet (VBOSS, 33);
			}
		}
		if (presentstage == 54) {
			rnd = rand (3);
			if (rnd == 0) {
				PlayVoicet (VBOSS, 41);
			}
			if (rnd == 1) {
				PlayVoicet (VBOSS, 40);
			}
			if (rnd == 2) {
				PlayVoicet (VBOSS, 37);
			}

		}
		if (presentstage == 64) {
			rnd = rand (3);
			if (rnd == 0) {
				PlayVoicet (VBOSS, 30);
			}
			if (rnd == 1) {
				PlayVoicet (VBOSS, 34);
			}
			if (rnd == 2) {
				PlayVoicet (VBOSS, 35);
			}
		}
		if (presentstage == 74) {
			rnd = rand (3);
			if (rnd == 0) {
				PlayVoicet (VBOSS, 33);
			}
			if (rnd == 1) {
				PlayVoicet (VBOSS, 37);
			}
			if (rnd == 2) {
				PlayVoicet (VBOSS, 38);
			}
		}
		if (presentstage == 84) {
			rnd = rand (3);
			if (rnd == 0) {
				PlayVoicet (VBOSS, 33);
			}
			if (rnd == 1) {
				PlayVoicet (VBOSS, 36);
			}
			if (rnd == 2) {
				PlayVoicet (VBOSS, 37);
			}
		}
		}
	}
}


//クリアボイス
public static void ClearVoice (){
	// Plays whatever clip LoadClearVoice last put in Voice[VCLEAR,1], so LoadClearVoicet has to
	// run first.
	PlayVoice (VCLEAR,1);
	}

public static void LoadClearVoicet(){
	if (PerfectFlag==0) {
		// The score is out of 100: A coins are worth 60, B coins 20 and apples 20, each as a
		// collected/max share truncated to int. Example: 30 of 60 A coins gives 30, 10 of 20 B
		// coins gives 10 and 20 of 20 apples gives 20; with damagenum 3 the penalty is 15, so tenn
		// is 45.
		stagescore.coinatenn = (int)(60f * stagescore.coina / stagescore.maxcoina);
		stagescore.coinbtenn = (int)(20f * stagescore.coinb / stagescore.maxcoinb);
		stagescore.appletenn = (int)(20f * stagescore.apple / stagescore.maxapple);
		stagescore.damage=stagescore.damagenum*5;
		// The penalty is 5 per hit, capped at 70, and tenn is floored at 0 just below.
		if(stagescore.damage>70){stagescore.damage = 70;}
		stagescore.tenn = stagescore.coinatenn + stagescore.coinbtenn + stagescore.appletenn-stagescore.damage;
		if (stagescore.tenn<0) {stagescore.tenn=0;}
		} else {
		//パーフェクト
		stagescore.coinatenn = 100;
		// With PerfectFlag set, the coin part is fixed at 100, so tenn ranges from 100 down to 30
		// at the damage cap.
		stagescore.coinbtenn = 0;
		stagescore.appletenn = 0;
		stagescore.damage=stagescore.damagenum*5;
		if(stagescore.damage>70){stagescore.damage = 70;}
	stagescore.tenn = stagescore.coinatenn + stagescore.coinbtenn + stagescore.appletenn-stagescore.damage;
		if (stagescore.tenn<0) {stagescore.tenn=0;}
		}
	//タイトル
	if (PerfectFlag>0) {
		//パーフェクト
		rnd=rand (12);
		// tenn chooses a score band, and inside a band rnd from rand(12) splits three ways (below
		// 4, below 8, the rest) to fix the tier wvt. Perfect clears never reach tier 0, and only a
		// full 100 gives tier 5.
		if (stagescore.tenn < 40) {
		wvt = 1;
		} else if (stagescore.tenn < 60) {
			if(rnd<4) {
			wvt = 1;
			} else if(rnd<8) {
			wvt = 2;
			} else {
			wvt =3;
			}
		} else if(stagescore.tenn < 80) {
			if(rnd<4) {
			wvt = 6;
			} else if(rnd<8) {
			wvt = 3;
			} else {
			wvt =4;
			}
		} else if(stagescore.tenn < 100) {
			if(rnd<4) {
			wvt = 6;
			} else if(rnd<8) {
			wvt = 6;
			} else {
			wvt =6;
			}
		} else {
			wvt = 5;
		}
	} else {
		rnd=rand (12);
		// For a non-perfect clear, below 40 gives tier 0 and below 60 gives tier 1. A score of 100
		// gives tier 5 on stages 83, 75 or 85, and otherwise draws tier 3, 4 or 6.
		if (stagescore.tenn < 40) {
			wvt = 0;
		} else if (stagescore.tenn < 60) {
			wvt = 1;
		} else if (stagescore.tenn < 80) {
			if(rnd<4) {
			wvt = 1;
			} else if(rnd<8) {
			wvt = 2;
			} else {
			wvt =3;
			}
		} else if (stagescore.tenn < 100) {
			if(rnd<4) {
			wvt = 2;
			} else if(rnd<8) {
			wvt = 3;
			} else {
			wvt =4;
			}
		} else if(presentstage==83 || presentstage==75 || presentstage==85) {
		wvt=5;
		} else {
			if(rnd<4) {
			wvt = 3;
			} else if(rnd<8) {
			wvt = 4;
			} else {
			wvt = 6;
			}
		
		}
	}
	// wvu defaults to 4, becomes 5 for tier 6 and 6 for tier 5; this method only stores it.
	wvu=4;
	if (wvt == 0) {
		rnd = rand (4);
		if (rnd == 0) {wvn = 1;}
		else if (rnd == 1) {wvn = 2;}
		else if (rnd == 2) {wvn = 3;}
		else {wvn = 4;}
	} else if (wvt == 1) {
		rnd = rand (5);
		if (rnd == 0) {wvn = 5;}
		else if (rnd == 1) {wvn = 6;}
		else if (rnd == 2) {wvn = 7;}
		else if (rnd == 3) {wvn = 8;}
		else {wvn = 9;}
	} else if (wvt == 2) {
		rnd = rand (7);
		if (rnd == 0) {wvn = 9;}
		else if (rnd == 1) {wvn = 10;}
		else if (rnd == 2) {wvn = 11;}
		else if (rnd == 3) {wvn = 15;}
		else if (rnd == 4) {wvn = 16;}
		else if (rnd == 5) {wvn = 17;}
		else {wvn = 20;}
	} else if (wvt == 3) {
		rnd = rand (7);
		if (rnd == 0) {wvn =18;}
		else if (rnd == 1) {wvn = 19;}
		else if (rnd == 2) {wvn = 21;}
		else if (rnd == 3) {wvn = 28;}
		else if (rnd == 4) {wvn = 10;}
		else if (rnd == 5) {wvn = 17;}
		else {wvn = 11;}
	} else if (wvt == 4) {
		rnd = rand (7);
		if (rnd == 0) {wvn =18;}
		else if (rnd == 1) {wvn = 13;}
		else if (rnd == 2) {wvn = 21;}
		else if (rnd == 3) {wvn = 16;}
		else if (rnd == 4) {wvn = 10;}
		else if (rnd == 5) {wvn = 17;}
		else {wvn = 14;}
	} else if (wvt == 6) {
		wvu=5;
		rnd = rand (6);
		// On a perfect clear, tier 6 replaces clip 26 with 33, so 33 comes up on two of the six
		// rnd values.
		if (rnd == 0) {
			if(PerfectFlag>0) {
			wvn =33;
			}else{
			wvn =26;
			}
			}
		else if (rnd == 1) {wvn = 27;}
		else if (rnd == 2) {wvn = 33;}
		else if (rnd == 3) {wvn = 34;}
		else if (rnd == 4) {wvn = 31;}
		else {wvn = 32;}
	} else {
		// This final else serves tier 5, or any tier not handled above. Stages 74, 84, 83, 75 and
		// 85 draw from clips 39, 29 and 30, and the others draw from 35 to 38.
		wvu=6;
		if(presentstage == 74 || presentstage==84 || presentstage==83 || presentstage==75 || presentstage==85) {
		rnd = rand (3);
		if (rnd == 0) {wvn =39;}
		else if (rnd == 1) {wvn = 29;}
		else {wvn = 30;}
		}else{
		rnd = rand (4);
		if (rnd == 0) {wvn = 35;}
		else if (rnd == 1) {wvn = 36;}
		else if (rnd == 2) {wvn = 37;}
		else {wvn = 38;}
		}
	}
	// Loads the chosen clip now so ClearVoice can play it without loading anything.
	LoadClearVoice();
	}
	
public static void LoadClearVoice(){
	// Dropping this slot's reference before UnloadUnusedAssets lets the previous clip be released
	// if nothing else holds it.
	Voice [VCLEAR, 1] = null;
	Resources.UnloadUnusedAssets ();
	string	s;
	// A wvn outside 1..39 falls back to clip 1, so the path always uses a number from 1 to 39.
	if(wvn>=1 && wvn<=39) {
	s="voice/unity/clear/clear" + wvn;
	}else{
	s="voice/unity/clear/clear" + 1;
	}
	// Resources.Load returns null when no asset exists at the path, which leaves the slot empty.
	Voice[VCLEAR, 1] = Resources.Load<AudioClip> (s);
	}

//ゲームオーバーボイス
public static void GameoverVoice (){
	// Plays the clip that LoadGameoverVoicet placed in Voice[VGAMEOVER,1].
	PlayVoice (VGAMEOVER, 1);
	}

public static void LoadGameoverVoicet(){
	// The drawn clip number decides wvt: 1, 2, 13, 14, 18 and 19 give 1; 3, 21, 22 and 26 give 3;
	// 4 to 12 and 31 give 4; every other number gives 2.
	wvn=rand(37)+1;
	if (wvn == 1 || wvn == 2 || wvn ==13 || wvn ==14 || wvn ==18 || wvn ==19) {
		wvt = 1;
		} else if(wvn == 1 || wvn ==3 || wvn ==21 || wvn ==22 || wvn ==26){
		wvt = 3;
		} else if(wvn == 4 || wvn ==5 || wvn ==6 || wvn ==7 || wvn ==8 || wvn ==9 || wvn ==10 || wvn ==11 || wvn ==12 || wvn ==31){
	wvt = 4;
		} else {
		wvt = 2;
		}
	if (wvt==1 || wvt==3) {	
	// Tiers 1 and 3 draw wganimp from rand(2), and the other tiers draw it from rand(4).
	wganimp=rand(2);
	}else{
	wganimp=rand(4);
	}
	wgfont=rand(8);
	// A drawn 6 becomes 0, so font 6 comes only from the wvn 21 override below. Clips 3, 1, 32 and
	// 21 force their fonts whatever the draw was; for example, wvn 21 gives wvt 3, wganimp from
	// rand(2) and wgfont 6.
	if (wgfont==6)	{wgfont=0;}
	if (wvn==3)	{wgfont=0;}
	if (wvn==1)	{wgfont=3;}
	if (wvn==32)	{wgfont=5;}
	if (wvn==21)	{wgfont=6;}
		LoadGameoverVoice();
	}
	
public static void LoadGameoverVoice(){
	Voice [VGAMEOVER, 1] = null;
	Resources.UnloadUnusedAssets ();
	string	s;
	// A wvn outside 1..37 falls back to clip 1, and the null-then-unload steps above mirror
	// LoadClearVoice.
	if(wvn>=1 && wvn<=37) {
	s="voice/unity/gameover/gameover" + wvn;
	}else{
	s="voice/unity/gameover/gameover" + 1;
	}
	Voice[VGAMEOVER, 1] = Resources.Load<AudioClip> (s);
	}
}
