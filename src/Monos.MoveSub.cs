/*
 * Advances one object by one frame. MoveSub first runs MoveBlock unless g.GRAVITY_OBJ is set. A
 * TOUMEI object may then spawn its linked child through SetMono. A TEKI object goes through one
 * else-if chain keyed on gr and mtype, and the first matching case wins. Each case sets vx, vy,
 * muki and flags, and calls TekiShot, Jump or Attack on frames picked by modulo tests on timemeter
 * or g.stagetime; adding thisnum or animsp to the phase staggers the timing across objects.
 */
using UnityEngine;

public partial class Monos : Obje {
	//わざわざ呼ぶのはアレだけど、プレイヤーキャラの特殊設定の際は呼ばない
	public void MoveSub() {

		// 敵のセレクト　
		if (!g.GRAVITY_OBJ) // 重力オブジェの時はanimspで処理するので
			MoveBlock();

		// A TOUMEI object is a spawner for the object at index childcode; a childcode of -1 skips
		// spawning entirely.
		if (type == g.TOUMEI) { // 透明オブジェクトから敵出現を結合
			if (childcode != -1) { // 出現物があるのを確認
				// If the child is an enemy whose px lies outside the band g.MapX+32 to
				// g.MapX+g.fx-32, nothing happens this frame; the empty branch only exists to
				// block the spawn test below.
				if (g.mono[childcode].type == g.TEKI && (g.mono[childcode].px < g.MapX + 32F || g.mono[childcode].px > g.MapX + g.fx - 32F)) {
					// 敵の設定 && 画面内にいない
				} else if (timemeter % r1 < r2 && timemeter % r1 % rt1 < rt2 && timemeter % r1 % rt1 % ra1 == 0) {
					// Spawns only when three nested modulo windows agree: timemeter % r1 below r2,
					// that remainder % rt1 below rt2, and that % ra1 equal to 0. Example: r1=100,
					// r2=50, rt1=10, rt2=5, ra1=1 spawns on phases 0-4, 10-14, 20-24, 30-34 and
					// 40-44 of every 100 frames.
					SetMono(g.mono[childcode]); // 召喚
				}

			}
		}

		// The flags below classify gr by range, then the mtype chain picks the behaviour; cases
		// are tested in order, so a combined case such as mtype == 8 && c must stay ahead of the
		// plain mtype == 8 case.
		if (type == g.TEKI) {
			bool f, c;
			int b;
			// 地上雑魚の弾幕用
			bool zakojimachiflag = (gr >= g.GBURNERA && gr <= g.GZAKOMALLE4);
			// True for gr from GBURNERA to GINAZUMA2B; inside the ground branch it selects the
			// burn/spark window cycle instead of plain periodic shots.
			bool dotateflag = (gr >= g.GBURNERA && gr <= g.GINAZUMA2B);
			// Checked before mtype, so gr in this range ignores mtype completely.
			bool bunnsinflag = (gr >= g.GBASICALL && gr <= g.GASSETALL);
			// f covers exactly the five listed gr values and gates the flying variants of mtype
			// 1-7.
			f = (gr == g.GFLYALL || gr == g.GMACHINEA || gr == g.GMACHINEE || gr == g.GZAKOMALLH || gr == g.GZAKOMALLI);
			// c is gr above GM7 excluding f's five values; it gates the input-driven jumping cases
			// for mtype 8-10.
			c = (gr > g.GM7 && gr != g.GFLYALL && gr != g.GMACHINEA && gr != g.GMACHINEE && gr != g.GZAKOMALLH && gr != g.GZAKOMALLI);
			// 地上雑魚flag

			if(bunnsinflag) { // ボスキャラ分身機能用
				// hp above 100000 routes to BunnsinnMove, anything at or below to BossMove.
				if (this.hp > 100000) {
					// 分身機能
					BunnsinnMove();
				} else {
					// ボスキャラ
					BossMove();
				}
			} else if (mtype == 0) {
				//なにもなし
			}else if (mtype <= 5 && zakojimachiflag) {
				//地上用PCMOVE1~5の処理、ごらくらく
				int firechk = 0, firesa = 0;
				// gr up to GBURNERD uses a 100-frame step, the rest 50; the same GBURNERD
				// comparison later chooses the fire or electric sound.
				if (gr <= g.GBURNERD) {
					// 火
					firechk = 100;
				} else {
					// 電気
					firechk = 50;
				}

				// firesa is the cycle length, r2 plus r1 steps of firechk; e.g. r2=40, r1=3,
				// firechk=100 gives 340. Forcing 0 to 1 keeps the modulo from dividing by zero.
				firesa = r2 + firechk * r1;
				if (firesa == 0)
					firesa = 1;
				if (dotateflag) {
					// Active while the phase (timemeter+animsp) % firesa lies in one of six
					// windows, starting at r2+k*firechk and ending 20 frames before the next step,
					// k=0..5. With r2=40, firechk=100, firesa=340: phases 40-119, 140-219,
					// 240-319; later windows exceed firesa and never match.
					if ((timemeter + animsp) % firesa >= r2 + firechk * 0 &&
					    (timemeter + animsp) % firesa < r2 + firechk * 1 - 20 ||
						((timemeter + animsp) % firesa >= r2 + firechk * 1 && (timemeter + animsp) % firesa < r2 + firechk * 2 - 20) ||
						((timemeter + animsp) % firesa >= r2 + firechk * 2 && (timemeter + animsp) % firesa < r2 + firechk * 3 - 20) ||
						((timemeter + animsp) % firesa >= r2 + firechk * 3 && (timemeter + animsp) % firesa < r2 + firechk * 4 - 20) ||
						((timemeter + animsp) % firesa >= r2 + firechk * 4 && (timemeter + animsp) % firesa < r2 + firechk * 5 - 20) ||
						((timemeter + animsp) % firesa >= r2 + firechk * 5 && (timemeter + animsp) % firesa < r2 + firechk * 6 - 20)
					) {
						// OnFlag stays 1 on every frame inside a window.
						OnFlag = (char)1; // 回転開始!!
						// Only the first frame of each window, where the phase equals a step
						// start, can trigger sound.
						if (((timemeter + animsp) % firesa == r2 + firechk * 0 ||
						    (timemeter + animsp) % firesa == r2 + firechk * 1 ||
						    (timemeter + animsp) % firesa == r2 + firechk * 2 ||
						    (timemeter + animsp) % firesa == r2 + firechk * 3 ||
						    (timemeter + animsp) % firesa == r2 + firechk * 4 ||
						    (timemeter + animsp) % firesa == r2 + firechk * 5
					    )) {
							// 発火・発射の処理
							if (gr <= g.GBURNERD && g.firetime == 0
							    && px - g.MapX > 0 - sx && px - g.MapX < g.fx + sx) {
								// Plays only when px is within sx of the span g.MapX to
								// g.MapX+g.fx and g.firetime is 0.
								g.PlaySE(g.WFIRE); // 燃える音（SE）をならす
								// g.firetime is shared by all objects, so while it is nonzero
								// every other burner reaching a window start stays silent.
								g.firetime = 30;
							}
							if (gr > g.GBURNERD && g.electtime == 0
							    && px - g.MapX > 0 - sx && px - g.MapX < g.fx + sx) {
								// The electric sound has its own shared gate, g.electtime.
								g.PlaySE(g.WELECT); // 放電する音（SE）をならす
								g.electtime = 20;
							}
						}

					} else {
						// Outside all windows OnFlag becomes 5.
						OnFlag = (char)5; // 回転終了
					}
				} else {
					// Non-rotating ground enemies use a 30-frame step; TekiShot fires at each step
					// start below firesa, e.g. r2=10, r1=2 gives firesa=70 and shots at phases 10
					// and 40.
					firechk = 30;
					firesa = r2 + firechk * r1;
					if (firesa == 0)
						firesa = 1;
					if ((timemeter + animsp) % firesa == r2 + firechk * 0 ||
						(timemeter + animsp) % firesa == r2 + firechk * 1 ||
						(timemeter + animsp) % firesa == r2 + firechk * 2 ||
						(timemeter + animsp) % firesa == r2 + firechk * 3 ||
						(timemeter + animsp) % firesa == r2 + firechk * 4 ||
						(timemeter + animsp) % firesa == r2 + firechk * 5)
						TekiShot();
				}

				// 地面道化師
				if (mtype <= 3) {
					// For mtype 1-3 ct0 advances by vy0+cy0 each frame, and vx and vy share one
					// cosine phase shifted by ReverseFlag, scaled by half of vx0 and ay0.
					ct0 = ct0 + vy0 + cy0;
					vx = vx0 / 2 * Mathf.Cos(ct0 / 7 + ReverseFlag);
					vy = ay0 / 2 * Mathf.Cos(ct0 / 7 + ReverseFlag);
				} else { // mtype 4,5
					// ct0 advances 30 times faster here than in the mtype 1-3 case.
					ct0 = ct0 + vy0 * 30 + cy0 * 30;
					int tr = (int)(ct0 + ReverseFlag * 100);
					// tr % 2000 drives a 2000-unit cycle: 0-199 and 1000-1199 stand still, 200-999
					// move by +vx0/3, +ay0/3, and 1200-1999 move back. E.g. tr=2500 gives 500,
					// moving forward; a negative tr gives a negative remainder and therefore
					// stands still.
					if (tr % 2000 < 200 || (tr % 2000 < 1200 && tr % 2000 >= 1000)) {
						vx = 0;
						vy = 0;
					} else if (tr % 2000 < 1000) {
						vx = vx0 / 3;
						vy = ay0 / 3; ;
					} else {
						vx = -vx0 / 3;
						vy = -ay0 / 3; ;
					}

				}
			} else if (mtype == 1 && f) {
				// 空中ザコの地上ばらばら版
				if (AttackFlag == 0) {
					// In the flying variants ay0 accumulates vy0 and vx0 accumulates cy0 every
					// frame, so both drift linearly; vy is a per-gr bob plus ay0.
					BHFlag = (char)0;
					JumpFlag = (char)1;
					ay0 += vy0;
					vx0 += cy0;

					if (gr == g.GZAKOMALLI)
						vy = 0;
					else if (gr == g.GZAKOMALLH)
						vy = 0.8F * Mathf.Cos((g.stagetime + thisnum * 23) / 2F);
					else
						vy = 1F * Mathf.Cos((g.stagetime + thisnum * 23) / 10F);
					vy += ay0;
					if (vx0 == 0)
						Furimuki();

					// vx takes vx0's magnitude with the sign from muki.
					if (muki == g.RIGHT)
						vx = vx0;
					else
						vx = -vx0;

					if (vx0 == 0)
						Furimuki();
					// Shots come on a 170-frame stage cycle offset by thisnum*23, plus extra shots
					// at +85 and +43 when animsp is at least 2 and 3; e.g. thisnum=2 fires at 46,
					// 131 and 89.
					if (g.stagetime % 170 == thisnum * 23 % 170)
						TekiShot();
					if (g.stagetime % 170 == (85 + thisnum * 23) % 170 && animsp >= 2)
						TekiShot();
					if (g.stagetime % 170 == (43 + thisnum * 23) % 170 && animsp >= 3)
						TekiShot();
				}

			} else if (mtype == 2 && f) {
				// 空中ザコ
				// vectorの向いた方向に進む
				if (timemeter < 2) {
					// While timemeter is below 2, vx0 is aimed at g.jiki[0]: w is the angle toward
					// it, ay0 takes the sine share and vx0 the cosine share; with w=0 and vx0=4
					// this gives ay0=0 and vx0=4.
					w = Mathf.Atan2(g.jiki[0].py-py, g.jiki[0].px-px);
					ay0 = (float)Mathf.Sin(w) * vx0;
					vx0 = (float)Mathf.Cos(w) * vx0;
				}

				if (AttackFlag == 0) {
					BHFlag = (char)0;
					JumpFlag = (char)1;
					ay0 += vy0;
					vx0 += cy0;

					if (gr == g.GZAKOMALLI)
						vy = 0;
					else if (gr == g.GZAKOMALLH)
						vy = 0.8F * Mathf.Cos((g.stagetime + thisnum * 23) / 2F);
					else
						vy = 1F * Mathf.Cos((g.stagetime + thisnum * 23) / 10F);
					vy += ay0;
					if (vx0 == 0)
						Furimuki();

					// Here facing follows the sign of vx0 instead of driving it; a vx0 of 0 counts
					// as LEFT.
					vx = vx0;
					if (vx0 <= 0)
						muki = g.LEFT;
					else
						muki = g.RIGHT;


					if (vx0 == 0)
						Furimuki();
					if (g.stagetime % 170 == thisnum * 23 % 170)
						TekiShot();
					if (g.stagetime % 170 == (85 + thisnum * 23) % 170 && animsp >= 2)
						TekiShot();
				}


			} else if (mtype == 3 && f) {
				// 空中ザコ
				// 直進後静止後大弾攻撃
				if (AttackFlag == 0) {
					BHFlag = (char)0;
					JumpFlag = (char)1;
					// tr4 latches the starting vx0, so the pause window from 200/tr4 to 340/tr4
					// shrinks as speed grows; tr4=4 pauses frames 50-85 and shoots at
					// (int)(270/4)=67.
					if (timemeter < 3)
						tr4 = vx0;

					if (200 / tr4 <= timemeter && 340 / tr4 >= timemeter) {
						// vx0 is zeroed while paused, but tr4 still holds the speed, so movement
						// resumes from tr4 afterwards; ay0 neither grows nor is added to vy during
						// the pause.
						vx0 = 0;
						vy = 0;
						if (gr == g.GZAKOMALLI)
							vy = 0;
						else if (gr == g.GZAKOMALLH)
							vy = 0.8F * Mathf.Cos((g.stagetime + thisnum * 23) / 2F);
						else
							vy = 1F * Mathf.Cos((g.stagetime + thisnum * 23) / 10F);
					} else {
						ay0 += vy0;
						if (timemeter < 3)
							tr4 = vx0;
						vx0 = tr4;
						if (gr == g.GZAKOMALLI)
							vy = 0;
						else if (gr == g.GZAKOMALLH)
							vy = 0.8F * Mathf.Cos((g.stagetime + thisnum * 23) / 2F);
						else
							vy = 1F * Mathf.Cos((g.stagetime + thisnum * 23) / 10F);
						vy += ay0;
					}

					if (muki == g.RIGHT)
						vx = vx0;
					else
						vx = -vx0;

					if ((int)(270 / tr4) == timemeter)
						TekiShot();
				}


			} else if (mtype == 4 && f) {
				// 空中ザコ
				// 自機に向かって飛行後大弾攻撃
				if (AttackFlag == 0) {
					BHFlag = (char)0;
					JumpFlag = (char)1;

					// vxxx is |tr4| as it stood before this frame's update, and times the pause
					// and the shot as in the mtype 3 case.
					float vxxx = tr4 < 0 ? -tr4 : tr4;
					if (200 / vxxx <= timemeter && 340 / vxxx >= timemeter) {
						vx0 = 0;
						vy = 0;
						if (gr == g.GZAKOMALLI)
							vy = 0;
						else if (gr == g.GZAKOMALLH)
							vy = 0.8F * Mathf.Cos((g.stagetime + thisnum * 23) / 2F);
						else
							vy = 1F * Mathf.Cos((g.stagetime + thisnum * 23) / 10F);
					} else {
						ay0 += vy0;
						// In the first two frames vx0 is aimed at g.jiki[0] as in the mtype 2
						// case, and tr4 keeps only the size of the horizontal part.
						if (timemeter < 2) {
							w = Mathf.Atan2(g.jiki[0].py-py, g.jiki[0].px-px);
							ay0 = (float)Mathf.Sin(w) * vx0;
							vx0 = (float)Mathf.Cos(w) * vx0;
							tr4 = vx0 < 0 ? -vx0 : vx0;
						}
						vx0 = tr4;
						if (gr == g.GZAKOMALLI)
							vy = 0;
						else if (gr == g.GZAKOMALLH)
							vy = 0.8F * Mathf.Cos((g.stagetime + thisnum * 23) / 2F);
						else
							vy = 1F * Mathf.Cos((g.stagetime + thisnum * 23) / 10F);
						vy += ay0;
					}
					vx = vx0;


					// tr4 holds only a magnitude, so the horizontal direction comes from muki.
					if (muki == g.RIGHT)
						vx = vx0;
					else
						vx = -vx0;

					if ((int)(270 / vxxx) == timemeter)
						TekiShot();
				}


			} else if (mtype == 5 && f) {
				// 空中ザコ
				// 上下移動しながら左右移動
				if (AttackFlag == 0) {
					// def is the 340/|vx0| cycle length, so the pause-and-shoot pattern repeats
					// every def frames; vx0=4 gives def=85, a pause at phases 50-84 and a shot at
					// phase 67.
					if (timemeter < 3)
						def = (int)((vx0 >= 0) ? 340 / vx0 : 340 / -vx0);
					if (timemeter < 3)
						tr4 = vx0;

					BHFlag = (char)0;
					JumpFlag = (char)1;

					if (200 / tr4 <= timemeter % def && 340 / tr4 >= timemeter % def) {
						vx0 = 0;
						vy = 0;
						// While paused, ay0's sign is set to match the direction from py to
						// g.jiki[0].py, so the next moving phase drifts that way vertically.
						if (g.jiki[0].py > py) {
							if (ay0 < 0)
								ay0 = -ay0;
						} else {
							if (ay0 > 0)
								ay0 = -ay0;
						}
						if (gr == g.GZAKOMALLI)
							vy = 0;
						else if (gr == g.GZAKOMALLH)
							vy = 0.8F * Mathf.Cos((g.stagetime + thisnum * 23) / 2F);
						else
							vy = 1F * Mathf.Cos((g.stagetime + thisnum * 23) / 10F);
					} else {
						ay0 += vy0;
						if (timemeter < 3)
							tr4 = vx0;
						vx0 = tr4;
						if (gr == g.GZAKOMALLI)
							vy = 0;
						else if (gr == g.GZAKOMALLH)
							vy = 0.8F * Mathf.Cos((g.stagetime + thisnum * 23) / 2F);
						else
							vy = 1F * Mathf.Cos((g.stagetime + thisnum * 23) / 10F);
						vy += ay0;
					}
					if (vx0 == 0) {
						Furimuki();
					} 

					if (muki == g.RIGHT)
						vx = vx0;
					else
						vx = -vx0;

					if ((int)(270 / tr4) == timemeter % def)
						TekiShot();
				}


			} else if (mtype == 6 && f) {
				// 空中ザコ
				// 胡弓バージョン
				if (AttackFlag == 0) {
					BHFlag = (char)0;
					JumpFlag = (char)1;

					// Fixed timeline: frames 100-150 keep only the bob, earlier frames move at
					// |vx0| adding ay0, later frames move at |cy0| adding vy0, and a single shot
					// comes at frame 125.
					if (100 <= timemeter && 150 >= timemeter) {
						tr4 = 0;
						vy = 0;
						if (gr == g.GZAKOMALLI)
							vy = 0;
						else if (gr == g.GZAKOMALLH)
							vy = 0.8F * Mathf.Cos((g.stagetime + thisnum * 23) / 2F);
						else
							vy = 1F * Mathf.Cos((g.stagetime + thisnum * 23) / 10F);
					} else {
						if(timemeter < 150)
							tr4 = vx0 >= 0 ? vx0 : -vx0;
						else
							tr4 = cy0 >= 0 ? cy0 : -cy0;
						if (gr == g.GZAKOMALLI)
							vy = 0;
						else if (gr == g.GZAKOMALLH)
							vy = 0.8F * Mathf.Cos((g.stagetime + thisnum * 23) / 2F);
						else
							vy = 1F * Mathf.Cos((g.stagetime + thisnum * 23) / 10F);
						if(timemeter < 150)
							vy += ay0;
						else
							vy += vy0;
					}

					if (muki == g.RIGHT)
						vx = tr4;
					else
						vx = -tr4;

					if (timemeter == 125)
						TekiShot();
				}


			} else if (mtype == 7 && f) {
				// 空中ザコ
				// フルパワー加速6
				if (AttackFlag == 0) {
					BHFlag = (char)0;
					JumpFlag = (char)1;

					if (timemeter < 3)
						tr4 = vx0 >= 0 ? vx0 : -vx0;
					// Two pauses, 200/tr4 to 220/tr4 and 380/tr4 to 400/tr4; tr4=4 pauses at
					// frames 50-55 and 95-100.
					if (200 / tr4 <= timemeter && 220 / tr4 >= timemeter ||
						380 / tr4 <= timemeter && 400 / tr4 >= timemeter) {
						vx0 = 0;
						vy = 0;
						if (gr == g.GZAKOMALLI)
							vy = 0;
						else if (gr == g.GZAKOMALLH)
							vy = 0.8F * Mathf.Cos((g.stagetime + thisnum * 23) / 2F);
						else
							vy = 1F * Mathf.Cos((g.stagetime + thisnum * 23) / 10F);
					} else {
						if (timemeter < 3)
							tr4 = vx0 >= 0 ? vx0 : -vx0;
						// Before the first pause and after the second vx0 is -tr4, in between it
						// is tr4/1.5, so the object reverses; tr4=4 gives -4, then about 2.67,
						// then -4.
						if (200 / tr4 >= timemeter || 400 / tr4 <= timemeter) {
							vx0 = -tr4;
						} else {
							vx0 = tr4 / 1.5F;
						}
						if (gr == g.GZAKOMALLI)
							vy = 0;
						else if (gr == g.GZAKOMALLH)
							vy = 0.8F * Mathf.Cos((g.stagetime + thisnum * 23) / 2F);
						else
							vy = 1F * Mathf.Cos((g.stagetime + thisnum * 23) / 10F);
						// ay0 is added only on the middle leg.
						if (200 / tr4 < timemeter && 400 / tr4 > timemeter)
							vy += ay0;
					}




					// Facing follows vx0's sign, so during pauses, with vx0 of 0, it turns LEFT.
					if (vx0 > 0)
						muki = g.RIGHT;
					else
						muki = g.LEFT;

					vx = vx0;
				}


			} else if (mtype == 1) {
				// 地上ザコ
				// ばらばら多方
				// vectorの向いた方向に進む

				if (AttackFlag == 0) {
					// Four shot slots 20 frames apart in a 170-frame cycle starting at 30 +
					// (thisnum*23 % 71), since % binds before +; the later three need animsp 2, 3
					// and 4. E.g. thisnum=4 gives an offset of 21 and shots at 51, 71, 91 and 111.
					if (timemeter % 170 == 30 + thisnum * 23 % 71)
						TekiShot();
					if (timemeter % 170 == 50 + thisnum * 23 % 71 && animsp >= 2)
						TekiShot();
					if (timemeter % 170 == 70 + thisnum * 23 % 71 && animsp >= 3)
						TekiShot();
					if (timemeter % 170 == 90 + thisnum * 23 % 71 && animsp >= 4)
						TekiShot();

					// 歩行
					if (vx0 == 0)
						Furimuki();

					// GZAKOMALLD with def equal to 1 walks at double speed.
					if (gr == g.GZAKOMALLD && def == 1) {
						if (muki == g.RIGHT)
							vx = vx0 * 2;
						else
							vx = -vx0 * 2;
					} else if (muki == g.RIGHT)
						vx = vx0;
					else
						vx = -vx0;
				}

			} else if (mtype == 2) {
				// 地上ザコ
				// （飛び）ホーミング多段撃ち

				if (AttackFlag == 0) {
					// 70-frame cycle with offset thisnum*23 % 41 (0-40): a Jump at 10+offset, a
					// shot at 29+offset, a second shot at (60+offset) % 70; offset 40 jumps at 50
					// and shoots at 69 and 30.
					if (timemeter % 70 == 10 + thisnum * 23 % 41)
						Jump(5.5F);
					if (timemeter % 70 == 29 + thisnum * 23 % 41)
						TekiShot();
					if (timemeter % 70 == (60 + thisnum * 23 % 41) % 70 && animsp >= 2)
						TekiShot();

					// 歩行
					if (vx0 == 0)
						Furimuki();

					if (muki == g.RIGHT)
						vx = vx0;
					else
						vx = -vx0;
				}


			} else if (mtype == 3) {
				// 地上ザコ
				// （飛び）ホーミング多段撃ち
				if (AttackFlag == 0) {
					// Same pattern on an 80-frame cycle with a stronger Jump.
					if (timemeter % 80 == 10 + thisnum * 23 % 41)
						Jump(7.5F);
					if (timemeter % 80 == 36 + thisnum * 23 % 41)
						TekiShot();
					if (timemeter % 80 == (72 + thisnum * 23 % 41) % 80 && animsp >= 2)
						TekiShot();

					// 歩行
					if (vx0 == 0)
						Furimuki();

					if (muki == g.RIGHT)
						vx = vx0;
					else
						vx = -vx0;
				}

			} else if (mtype == 4) {
				// 地上ザコ
				// （飛び）ホーミング多段撃ち
				if (AttackFlag == 0) {
					// Same pattern on a 90-frame cycle.
					if (timemeter % 90 == 10 + thisnum * 23 % 41)
						Jump(10.5F);
					if (timemeter % 90 == 45 + thisnum * 23 % 41)
						TekiShot();
					if (timemeter % 90 == (86 + thisnum * 23 % 41) % 90 && animsp >= 2)
						TekiShot();

					// 歩行
					if (vx0 == 0)
						Furimuki();

					if (muki == g.RIGHT)
						vx = vx0;
					else
						vx = -vx0;
				}


			} else if (mtype == 5) {
				// 地上ザコ
				// （飛び）ホーミング多段撃ち
				if (AttackFlag == 0) {
					// 28-frame cycle with offset thisnum*8 % 21 (0-20): a Jump at 6+offset, a shot
					// at (32+offset) % 28; offset 10 jumps at 16 and shoots at 14.
					if (timemeter % 28 == 6 + thisnum * 8 % 21)
						Jump(7.5F);
					if (timemeter % 28 == (32 + thisnum * 8 % 21) % 28)
						TekiShot();

					// 歩行
					if (vx0 == 0)
						Furimuki();

					if (muki == g.RIGHT)
						vx = vx0;
					else
						vx = -vx0;
				}
			} else if (mtype == 6) {
				// 地上ザコ
				// 膠着型
				if (AttackFlag == 0) {
					// A 30-frame standoff starting at 6+offset of every 90 frames: vx is 0,
					// Furimuki runs every frame, and shots come at +10, +15, +20 and +25, all but
					// +15 needing animsp 2, 3 or 4.
					if (timemeter % 90 >= 6 + thisnum * 8 % 21 && timemeter % 90 < 36 + thisnum * 8 % 21) {
						vx = 0;
						Furimuki();

						if (timemeter % 90 == 16 + thisnum * 8 % 21 && animsp >= 2)
							TekiShot();
						if (timemeter % 90 == 21 + thisnum * 8 % 21)
							TekiShot();
						if (timemeter % 90 == 26 + thisnum * 8 % 21 && animsp >= 3)
							TekiShot();
						if (timemeter % 90 == 31 + thisnum * 8 % 21 && animsp >= 4)
							TekiShot();
					} else {
						// 歩行
						if (vx0 == 0)
							Furimuki();

						if (muki == g.RIGHT)
							vx = vx0;
						else
							vx = -vx0;
					}
				}


			} else if (mtype == 7) {
				// 地上ザコ
				// 爆弾グルグルタイプ
				if (AttackFlag == 0) {
					if (timemeter % 110 == 0 + thisnum * 8 % 21)
						Jump(6.5F);
					if (timemeter % 110 == 23 + thisnum * 8 % 21)
						TekiShot();

					// From 26 to 71 frames past the offset the object stands and turns, but only
					// on frames where JumpFlag is 0.
					if (timemeter % 110 >= 26 + thisnum * 8 % 21 && timemeter % 110 < 71 + thisnum * 8 % 21 && JumpFlag == 0) {
						vx = 0;
						Furimuki();
					} else {
						// 歩行
						if (vx0 == 0)
							Furimuki();

						if (muki == g.RIGHT)
							vx = vx0;
						else
							vx = -vx0;
					}
				}


			} else if (mtype == 8 && c) {
				// 地上ザコ
				// （飛び）ホーミング多段撃ち
				if (AttackFlag == 0) {
					BHFlag = (char)1;
					// A positive g.EdgeInput[0] triggers a Jump and sets timemeter to 10000, so
					// the shot test at 10026 is tied to that jump and not to spawn time.
					if (g.EdgeInput[0] > 0) {
						Jump(7.5F);
						timemeter = 10000;
					}
					if (timemeter == 10026)
						TekiShot();

					// 歩行
					if (vx0 == 0)
						Furimuki();

					if (muki == g.RIGHT)
						vx = vx0;
					else
						vx = -vx0;
				}


			} else if (mtype == 9 && c) {
				// 地上ザコ
				// （飛び）ホーミング多段撃ち
				if (AttackFlag == 0) {
					// Same as the mtype 8 case with a stronger Jump and a shot test at 10035.
					BHFlag = (char)1;
					if (g.EdgeInput[0] > 0) {
						Jump(10.5F);
						timemeter = 10000;
					}
					if (timemeter == 10035)
						TekiShot();

					// 歩行
					if (vx0 == 0)
						Furimuki();

					if (muki == g.RIGHT)
						vx = vx0;
					else
						vx = -vx0;
				}


			} else if (mtype == 10 && c) {
				// 地上ザコ
				// （飛び）ホーミング多段撃ち
				if (AttackFlag == 0) {
					BHFlag = (char)1;
					if (timemeter % 80 == 10 + thisnum * 23 % 41)
						Jump(7.5F);
					if (timemeter % 80 == 36 + thisnum * 23 % 41)
						TekiShot();
					if (timemeter % 80 == (72 + thisnum * 23 % 41) % 80 && animsp >= 2)
						TekiShot();

					// 歩行
					if (JumpFlag > 0) {
						// Moves only while JumpFlag is nonzero; on frames where it is 0 it stands
						// still and calls Furimuki.
						if (muki == g.RIGHT)
							vx = vx0;
						else
							vx = -vx0;
					} else {
						vx = 0;
						Furimuki();
					}
				}


			} else if (mtype == 8) {
				// For GM5, HariFlag is raised and harimeter reset at phase 100+animsp of a
				// 170-frame cycle; with animsp of 70 or more that phase is never reached.
				if (gr == g.GM5 && timemeter % 170 == 100 + animsp) { // 地雷で秒数が一定
					HariFlag = (char)1;
					harimeter = 0;
				}

				// 8~17は空中ザコ
				// 円運動ホーミング
				if (AttackFlag == 0) {
					BHFlag = (char)0;
					JumpFlag = (char)1;

					// 移動
					vx = 3 * vx0 * Mathf.Sin((g.stagetime + animsp) / 30F);
					// vx and vy follow sine and cosine of one phase, tracing an ellipse of size
					// 3*vx0 by 3*ay0 about every 188 stage frames.
					vy = 3 * ay0 * Mathf.Cos((g.stagetime + animsp) / 30F);

					// Any nonzero vx0 forces facing LEFT.
					if (vx0 == 0)
						Furimuki();
					else
						muki = g.LEFT;

					// 攻撃
					if (g.stagetime % 170 == thisnum * 23 % 170)
						TekiShot();
					if (g.stagetime % 170 == (85 + thisnum * 23) % 170 && animsp >= 2)
						TekiShot();
				}


			} else if (mtype == 9) {
				if (gr == g.GM5 && timemeter % 110 == 50 + animsp) {// 地雷で秒数が一定
					HariFlag = (char)1;
					harimeter = 0;
				}

				// 8~17は空中ザコ
				// 円運動ホーミング
				if (AttackFlag == 0) {
					BHFlag = (char)0;
					JumpFlag = (char)1;

					// 移動
					vx = 6 * vx0 * Mathf.Sin((g.stagetime + animsp) / 15F);
					// Same ellipse at twice the size and twice the rate, about 94 frames per loop.
					vy = 6 * ay0 * Mathf.Cos((g.stagetime + animsp) / 15F);

					if (vx0 == 0)
						Furimuki();
					else
						muki = g.LEFT;

					// 攻撃
					if (g.stagetime % 170 == thisnum * 23 % 170)
						TekiShot();
					if (g.stagetime % 170 == (85 + thisnum * 23) % 170 && animsp >= 2)
						TekiShot();
				}


			} else if (mtype == 18) {
				if (gr == g.GM5 && timemeter % 170 == 100 + animsp) {// 地雷で秒数が一定
					HariFlag = (char)1;
					harimeter = 0;
				}

				// 8~17は空中ザコ
				// 円運動ホーミング
				if (AttackFlag == 0) {
					BHFlag = (char)0;
					JumpFlag = (char)1;

					// 移動
					if (gr == g.GM7) {
						// GM7 takes its phase from g.stagetime, other gr from timemeter, and the x
						// size differs (0.75 against 3 times vx0); about 754 frames per loop, with
						// no shots.
						vx = 0.75F * vx0 * Mathf.Sin((g.stagetime + animsp) / 120F);
						vy = 0.75f * ay0 * Mathf.Cos((g.stagetime + animsp) / 120F);
					} else {
						vx = 3f * vx0 * Mathf.Sin((timemeter + animsp) / 120F);
						vy = 0.75f * ay0 * Mathf.Cos((timemeter + animsp) / 120F);
					}
				}


			} else if (mtype == 19) {
				if (gr == g.GM5 && timemeter % 110 == 50 + animsp) {// 地雷で秒数が一定
					HariFlag = (char)1;
					harimeter = 0;
				}

				// 8~17は空中ザコ
				// 円運動ホーミング
				if (AttackFlag == 0) {
					BHFlag = (char)0;
					JumpFlag = (char)1;

					// 移動
					if (gr == g.GM7) {
						// Same split as the mtype 18 case with size 1.5 and about 377 frames per
						// loop.
						vx = 1.5F * vx0 * Mathf.Sin((g.stagetime + animsp) / 60F);
						vy = 1.5F * ay0 * Mathf.Cos((g.stagetime + animsp) / 60F);
					} else {
						vx = 1.5F * vx0 * Mathf.Sin((timemeter + animsp) / 60F);
						vy = 1.5f * ay0 * Mathf.Cos((timemeter + animsp) / 60F);
					}
				}


			} else if (mtype == 20) {
				if (gr == g.GM5 && timemeter % 170 == 100 + animsp) {// 地雷で秒数が一定
					HariFlag = (char)1;
					harimeter = 0;
				}

				// 8~17は空中ザコ
				// 円運動ホーミング
				if (AttackFlag == 0) {
					BHFlag = (char)0;
					JumpFlag = (char)1;

					// 移動
					if (gr == g.GM7) {
						// Size 4 and about 126 frames per loop.
						vx = 4f * vx0 * Mathf.Sin((g.stagetime + animsp) / 20F);
						vy = 4f * ay0 * Mathf.Cos((g.stagetime + animsp) / 20F);
					} else {
						vx = 4f * vx0 * Mathf.Sin((timemeter + animsp) / 20F);
						vy = 4f * ay0 * Mathf.Cos((timemeter + animsp) / 20F);
					}
				}


			} else if (mtype == 11) {
				// 紅魔館コウモリ
				// 上下移動しながら左右移動
				if (AttackFlag == 0) {
					BHFlag = (char)0;
					JumpFlag = (char)1;

					// 移動
					if (muki == g.RIGHT)
						vx = vx0;
					else
						vx = -vx0;
					// Steady horizontal speed by facing, with a vertical cosine bob of size 3*ay0
					// about every 188 frames.
					vy = 3f * ay0 * Mathf.Cos((timemeter + animsp) / 30F);


				}


			} else if (mtype == 12) {
				// 紅魔館コウモリ
				// 上下移動しながら左右移動
				if (AttackFlag == 0) {
					BHFlag = (char)0;
					JumpFlag = (char)1;

					// 移動
					if (muki == g.RIGHT)
						vx = vx0;
					else
						vx = -vx0;
					// Double the bob size at double the rate.
					vy = 6 * ay0 * Mathf.Cos((timemeter + animsp) / 15F);


				}


			} else if (mtype == 13) {
				// 紅魔館コウモリ
				// 上下移動しながら左右移動
				if (AttackFlag == 0) {
					BHFlag = (char)0;
					JumpFlag = (char)1;

					// 移動
					vx = 3 * vx0 * Mathf.Sin((timemeter + animsp) / 120F);
					// Both axes oscillate; x runs at a quarter of y's rate.
					vy = 3f * ay0 * Mathf.Cos((timemeter + animsp) / 30F);


				}


			} else if (mtype == 14) {
				// 紅魔館コウモリ
				// 上下移動しながら左右移動
				if (AttackFlag == 0) {
					BHFlag = (char)0;
					JumpFlag = (char)1;

					// 移動
					vx = 6 * vx0 * Mathf.Sin((timemeter + animsp) / 60F);
					// Twice the size of the mtype 13 case, with x at a quarter of y's rate.
					vy = 6 * ay0 * Mathf.Cos((timemeter + animsp) / 15F);

				}


			} else if (mtype == 3) {
				// 地上ザコ
				// （飛び）ホーミング多段撃ち
				if (AttackFlag == 0) {
					if (timemeter % 150 == 10 + thisnum * 23 % 41)
						Jump(7.5F);
					if (timemeter % 150 == 50 + thisnum * 23 % 41)
						Jump(12F);
					// 歩行
					if (muki == g.RIGHT)
						vx = vx0;
					else
						vx = -vx0;
				}


			} else if (mtype % 10 == 4) {
				// 地上ザコ
				// （飛び）ホーミング多段撃ち
				// 1:鬼火ダメージの進化版1の5 2:鬼火2 3:咲夜ナイフ4-4弾 4:ナイフ3 5:誘導系6ダメージ7 6:6ダメージ同じく7
				guardtame = (char)(mtype / 10 % 10);
				// mtype packs digits: the ones digit picks the branch, and the tens, hundreds,
				// thousands and ten-thousands go to guardtame, guardeat, guardmove and b. E.g.
				// 21354 gives 5, 3, 1 and 2. Only values not matched by an earlier case reach
				// these digit-coded branches.
				guardeat = (char)(mtype / 100 % 10);
				guardmove = (char)(mtype / 1000 % 10);
				b = mtype / 10000 % 10;
				// futtobi is set on every frame, even while AttackFlag is nonzero.
				futtobi = 3f;
				if (AttackFlag == 0) {
					if (timemeter % 100 == thisnum * 23 % 55) {
						eattype = 0;
						// Once per 100 frames, at thisnum*23 % 55, Attack gets 50+b*10 as its
						// third argument (70 for b=2), and Furimuki runs in the same frame.
						Attack(1, 100, 50 + b * 10, 5f, 0f);
					}
					if (timemeter % 100 == thisnum * 23 % 55)
						Furimuki();
					// This branch alone also jumps, 30 frames after the attack.
					if (timemeter % 100 == 30 + thisnum * 23 % 55)
						Jump(13f);

					// 歩行
					if (muki == g.RIGHT)
						vx = vx0;
					else
						vx = -vx0;
				}


			} else if (mtype % 10 == 5) {
				// 地上ザコ
				// （飛び）ホーミング多段撃ち
				// 1:超誘導1の5 2:鬼火2 3:咲夜ナイフ8-8弾 4:ナイフ3 5:誘導系6ダメージ7 6:6ダメージ同じく7
				guardtame = (char)(mtype / 10 % 10);
				guardeat = (char)(mtype / 100 % 10);
				guardmove = (char)(mtype / 1000 % 10);
				b = mtype / 10000 % 10;
				futtobi = 3f;
				if (AttackFlag == 0) {
					if (timemeter % 100 == thisnum * 23 % 55) {
						eattype = 0;
						// Same timing as the ones-digit-4 branch, with second argument 0 and the
						// last two 5 and 11; no Jump.
						Attack(1, 0, 50 + b * 10, 5f, 11f);
					}
					if (timemeter % 100 == thisnum * 23 % 55)
						Furimuki();

					// 歩行
					if (muki == g.RIGHT)
						vx = vx0;
					else
						vx = -vx0;
				}


			} else if (mtype % 10 == 6) {
				// 地上ザコ
				// （飛び）ホーミング多段撃ち
				// 1:鬼火ダメージの進化版1の5 2:鬼火2 3:咲夜ナイフ12-8弾 4:ナイフ3 5:誘導系6ダメージ7 6:6ダメージ同じく7
				guardtame = (char)(mtype / 10 % 10);
				guardeat = (char)(mtype / 100 % 10);
				guardmove = (char)(mtype / 1000 % 10);
				b = mtype / 10000 % 10;
				futtobi = 3f;
				if (AttackFlag == 0) {
					if (timemeter % 100 == thisnum * 23 % 55) {
						eattype = 0;
						// Same timing with last two arguments 0 and 9.
						Attack(1, 100, 50 + b * 10, 0f, 9f);
					}
					if (timemeter % 100 == thisnum * 23 % 55)
						Furimuki();

					// 歩行
					if (muki == g.RIGHT)
						vx = vx0;
					else
						vx = -vx0;
				}


			} else if (mtype % 10 == 7) {
				// 地上ザコ
				// （飛び）ホーミング多段撃ち
				// 1:鬼火ダメージの進化版1 2:鬼火2 3:咲夜ナイフ7弾 4:ナイフ3 5:誘導系6ダメージ7 6:6ダメージ同じく7
				guardtame = (char)(mtype / 10 % 10);
				guardeat = (char)(mtype / 100 % 10);
				guardmove = (char)(mtype / 1000 % 10);
				b = mtype / 10000 % 10;
				futtobi = 3f;
				if (AttackFlag == 0) {
					if (timemeter % 100 == thisnum * 23 % 55) {
						eattype = 0;
						// Same timing with both trailing arguments 0.
						Attack(1, 100, 50 + b * 10, 0f, 0f);
					}
					if (timemeter % 100 == thisnum * 23 % 55)
						Furimuki();

					// 歩行
					if (muki == g.RIGHT)
						vx = vx0;
					else
						vx = -vx0;
				}


			} else if (mtype % 10 == 8) {
				// 地上ザコ
				// （飛び）ホーミング多段撃ち
				// 1:誘導1の5+1 2:鬼火2 3:咲夜ナイフ5-5弾 4:ナイフ3 5:誘導系6ダメージ7 6:6ダメージ同じく7
				guardtame = (char)(mtype / 10 % 10);
				guardeat = (char)(mtype / 100 % 10);
				guardmove = (char)(mtype / 1000 % 10);
				b = mtype / 10000 % 10;
				futtobi = 3f;
				if (AttackFlag == 0) {
					if (timemeter % 100 == thisnum * 23 % 55) {
						eattype = 0;
						// Base is 47 rather than 50, and the trailing arguments are 10 and 10.
						Attack(1, 100, 47 + b * 10, 10f, 10f);
					}
					if (timemeter % 100 == thisnum * 23 % 55)
						Furimuki();

					// 歩行
					if (muki == g.RIGHT)
						vx = vx0;
					else
						vx = -vx0;
				}


			} else if (mtype % 10 == 9) {
				// 地上ザコ
				// （飛び）ホーミング多段撃ち
				// 1:誘導1の5+2 2:鬼火2 3:咲夜ナイフ3-3弾 4:ナイフ3 5:誘導系6ダメージ7 6:6ダメージ同じく7
				guardtame = (char)(mtype / 10 % 10);
				guardeat = (char)(mtype / 100 % 10);
				guardmove = (char)(mtype / 1000 % 10);
				b = mtype / 10000 % 10;
				futtobi = 3f;
				if (AttackFlag == 0) {
					if (timemeter % 100 == thisnum * 23 % 55) {
						eattype = 0;
						// Base is 40 rather than 50, and the trailing arguments are 15 and 8.
						Attack(1, 100, 40 + b * 10, 15f, 8f);
					}
					if (timemeter % 100 == thisnum * 23 % 55)
						Furimuki();

					// 歩行
					if (muki == g.RIGHT)
						vx = vx0;
					else
						vx = -vx0;
				}
			}
		}
	} //MoveSub終了
}
