/*
 * Picks an animation frame (animp), tint and mirroring for one pooled object each frame, then
 * draws it. A first if-chain sets animp for effects, blocks and enemies from type, gr, state flags
 * and timemeter. A second chain handles every drawable type, may override animp, sets the renderer
 * colour and calls DrawSprite or DrawTurnSprite. Some branches also change shared state on g
 * (DarkFlag, the ichar counters, blocktime), write new objects into g.mono slots, or clear OnFlag
 * to '\0'. The small methods below set facing toward g.jiki[0], start jumps and store attack
 * parameters.
 */
using UnityEngine;

public partial class Monos : Obje {

	//----------------------
	//描画関連ルーチン
	//----------------------
	public void DrawSub(){
		// Draw offsets handed to the sprite calls; only the hovering GURALL case near the end
		// makes doney non-zero.
		int donex,doney;
		donex=0;
		doney=0;

		// The tint is reset to opaque white on every call, so fades and damage tints set by
		// branches below last one frame only.
		g.renderer[thisnum].color=new Color(1,1,1,1.0f);

		//------------------
		//タイプ別アニメーション
		//------------------
		//エフェクト
		if(type==g.EFFECT){
			// Effects show the frame equal to their elapsed time unless a later branch in the
			// drawing chain sets its own frame.
			animp=timemeter;
			muki=g.RIGHT;
		}
		//足場
		else if(type==g.BLOCK){
			// Blocks start from frame animmax; for MAP20 this value must be 18 or more to enter
			// the lift branch below.
			animp=animmax;
			muki=g.RIGHT;
		}

		//敵
		else if(type==g.TEKI){
			//シュート中
			if(shotmeter>0 ){
				// shotmeter counts down once per draw; frames 10 and 11 in the sheets below show
				// while it is above zero.
				shotmeter=shotmeter-1;
			}

			//ザコ０４
			if(gr==g.GZAKOALL){
				// GZAKOALL sheet: 16 frames per colour, 0–7 walking, 8 standing, 9 airborne, 10
				// standing shot, 11 airborne shot, 12 dead. Example: colour 2 walking at timemeter
				// 37 gives 32+(9%8)=33.
				color=color%4;

				//死亡後
				if(OnFlag==g.DEAD){
					animp=color*16+12;
				}
				//ジャンプ又は蒸発後
				else if(JumpFlag>0){
					if(shotmeter>0){
						animp=color*16+11;
					}
					else{
						animp=color*16+ 9;
					}
				}
				else{
					//止まってるとき
					if(vx==0){
						if(shotmeter>0){
							animp=color*16+10;
						}
						else{
							animp=color*16+ 8;
						}
					}
					//歩いてるとき
					else{
						animp=color*16 +(timemeter /4)%8;
					}
				}
			}

			//ザコ１１
			else if(gr==g.GFLYALL){
				// Six frames per colour: 0 slow in the air, 1 moving, 4 shooting, 5 dead; on the
				// ground animp is left as it was.
				color=color%4;

				//死亡後
				if(OnFlag==g.DEAD){
					animp=color*6+5;
				}
				//ジャンプ又は蒸発後
				else if(JumpFlag>0){
					if(shotmeter>0){
						animp=color*6+4;
					}
					else if(vx<=0.5f && vx>=-0.5f){
						animp=color*6;
					}
					else{
						animp=color*6+1;
					}
				}
			}
			//R80改造
			else if(gr>=g.GMACHINEA && gr<=g.GMACHINED){
				// On death the machine becomes a GFLYALL with colour tripled; colour 1 becomes 3,
				// so the next call picks GFLYALL dead frame 3*6+5=23.
				color=color%2;
				animp=color;

				if(OnFlag==g.DEAD){
					animp=0;
					color=color*3;
					gr=g.GFLYALL;
				}
			}
			//R83追加
			else if(gr==g.GMACHINEE){
				color=color%2;

				if(vx==0)	animp=color*2;
				else		animp=color*2 +1;

				if(OnFlag==g.DEAD){
					animp=0;
					color=color*3;
					gr=g.GFLYALL;
				}
			}

			//R84改造
			else if(gr==g.GZAKOMALLA){
				color=0;
				//ジャンプ
				if(JumpFlag>0){
					animp=7;
				}
				//歩き
				else{
					// Adding thisnum*5 offsets each instance in the 22-frame walk cycle so
					// neighbours do not animate in step.
					animp=(timemeter/2 +thisnum*5)%22;
				}
				if(OnFlag==g.DEAD){
					animp=0;
					color=0;
					// Unlike the branches above, this one clears OnFlag at once on death instead
					// of holding a death frame; the branches below do the same.
					OnFlag='\0';
				}
			}

			//R84追加
			else if(gr==g.GZAKOMALLB){
				color=color%4;
				// Two frames per colour: the first on the ground, the second while JumpFlag is
				// positive.
				animp=color*2 +((JumpFlag<=0)?0:1);

				if(OnFlag==g.DEAD){
					animp=0;
					color=0;
					OnFlag='\0';
				}
			}

			//R84追加
			else if(gr==g.GZAKOMALLC){
				color=color%4;
				animp=color*4 +((timemeter /5)+thisnum*1)%4;

				if(OnFlag==g.DEAD){
					animp=0;
					color=0;
					OnFlag='\0';
				}
			}

			//R84追加
			else if(gr==g.GZAKOMALLD){
				//止まって見つめ
				if(py>=g.jiki[0].py && py<(g.jiki[0].py+32) && g.jiki[0].JumpFlag==0){
					// def is 1 when this enemy's py is within 32 of the player's py (from equal up
					// to 31 more) and the player is grounded; the cycle then runs at double speed.
					def=1;
				}
				else{
					def=0;
				}

				color=color%4;

				if(def==0){
					animp=16*color +((timemeter /2)+thisnum*5)%16;
				}
				//見つめ
				else{
					animp=16*color +((timemeter /1)+thisnum*5)%16;
				}

				if(OnFlag==g.DEAD){
					animp=0;
					color=0;
					OnFlag='\0';
				}
			}

			//R84追加
			else if(gr==g.GZAKOMALLF){
				color=color%4;
				animp=16*color +((timemeter /2)+thisnum*5)%16;

				if(OnFlag==g.DEAD){
					animp=0;
					color=0;
					OnFlag='\0';
				}
			}
			//R84追加
			else if(gr==g.GZAKOMALLG){
				color=color%4;
				animp=16*color +((timemeter /2)+thisnum*5)%16;

				if(OnFlag==g.DEAD){
					animp=0;
					color=0;
					OnFlag='\0';
				}
			}

			//R84追加
			else if(gr==g.GZAKOMALLH){
				color=color%4;
				// Six frames per colour, advancing every tick, offset by thisnum.
				animp=color*6 +((timemeter /1)+thisnum*1)%6;

				if(OnFlag==g.DEAD){
					animp=0;
					color=0;
					OnFlag='\0';
				}
			}

			//R84追加
			else if(gr==g.GZAKOMALLI){
				color=color%4;
				animp=color;

				if(OnFlag==g.DEAD){
					animp=0;
					color=0;
					OnFlag='\0';
				}
			}

			//R93追加
			else if(gr>=g.GBURNERA && gr<=g.GBURNERD){
				color=0;

				muki=g.RIGHT;
				// Burners always face RIGHT and loop eight frames every two ticks.
				animp=(timemeter /2)%8;

				if(OnFlag==g.DEAD){
					animp=0;
					color=0;
					OnFlag='\0';
				}
			}

			//R93追加
			else if(gr==g.GINAZUMA1A || gr==g.GINAZUMA1B || gr==g.GINAZUMA2A || gr==g.GINAZUMA2B){
				color=color%2;
				muki=g.RIGHT;
				animp=color*4 +(timemeter /3)%4;

				if(OnFlag==g.DEAD){
					animp=0;
					color=0;
					OnFlag='\0';
				}
			}

			//M1追加
			else if(gr==g.GZAKOMALLE1 || gr==g.GZAKOMALLE2 || gr==g.GZAKOMALLE3 || gr==g.GZAKOMALLE4){
				color=color%2;
				muki=g.RIGHT;
				animp=color*4 +(timemeter /5)%4;

				if(OnFlag==g.DEAD){
					animp=0;
					color=0;
					OnFlag='\0';
				}
			}

			//R100ボス
			else if(gr>=g.GBASICALL && gr<=g.GASSETALL){
				color=0;

				//死亡後
				if(OnFlag==g.DEAD || OnFlag==g.DEADBOSS){
					// Boss sheet follows the GZAKOALL layout with one colour, plus 13 and 14 for a
					// GURALL hovering with gravity 0.
					animp=12;
				}
				//ジャンプ又は蒸発後
				else if(JumpFlag>0){
					if(shotmeter>0){
						animp=11;
					}
					else if(gr==g.GURALL && gravity==0){
						if(vx==0){
							animp=13;
						}
						else{
							animp=14;
						}

					}
					else{
						animp= 9;
					}
				}
				else{
					//止まってるとき
					if(vx==0){
						if(shotmeter>0){
							animp=10;
						}
						else{
							animp= 8;
						}
					}
					//歩いてるとき
					else{
						animp=(timemeter /4)%8;
					}
				}

                // BossAnim runs after the generic frame choice, so it can replace animp.
                BossAnim();
			}

			//M1追加
			else if(gr==g.GM1){
				//死亡後
				if(OnFlag==g.DEAD){
					animp=20;
				}
				//ジャンプ又は蒸発後
				else if(JumpFlag>0){
					if(BHFlag>0){
						// Airborne frames 10–19 run at one per tick while BHFlag is set, otherwise
						// one per two ticks.
						animp=10+((timemeter /1)%10);
					}
					else{
						animp=10+((timemeter /2)%10);
					}
				}
				else{
					animp=(timemeter/4)%10;
				}

			}

			//M2追加
			else if(gr==g.GM2){
				//死亡後
				if(OnFlag==g.DEAD){
					animp=27;
				}
				//ジャンプ又は蒸発後
				else if(JumpFlag>0){
					// Airborne frames run 10–29 at one per tick; the death frame 27 lies inside
					// this range.
					animp=10+(timemeter %20);
				}
				else{
					animp=(timemeter/4)%10;
				}

			}

			//M3追加
			else if(gr==g.GM3){
				//死亡後
				if(OnFlag==g.DEAD){
					animp=20;
				}
				else{

					// While GM3 is on screen (horizontal bounds widened by a quarter of sx each
					// side) it raises the global DarkFlag.
					if(px-g.MapX>0-sx/4 && px-g.MapX<g.fx+sx/4 &&
						py>0 && py<g.fy){
						g.DarkFlag=1;
					}

					animp=timemeter%20;
				}

			}

			//M4追加
			else if(gr==g.GM4){
				//死亡後
				if(OnFlag==g.DEAD){
					animp=13;
				}
				else{
					animp=(timemeter/3)%13;
				}
			}

			//M5追加
			else if(gr==g.GM5){
				int harimuki;

				//死亡後
				if(OnFlag==g.DEAD){
					animp=20;
				}
				//ジャンプ又は蒸発後
				else if(HariFlag>0){
					// harimeter drives the spike sequence: values 0–8 extend (frames 10–18), 9–49
					// hold frame 19, from 50 it retracts one frame per three ticks. At 80, 9-30/3
					// = -1, so HariFlag is cleared and frame 10 is shown.
					if(harimeter<9){
						harimuki=harimeter;
					}
					else if(harimeter<50){
						harimuki=9;
					}
					else {
						harimuki=(9-(harimeter-50)/3);

						if(harimuki<0){
							HariFlag='\0';
							harimuki=0;
						}
					}

					animp=10+harimuki;

					harimeter=harimeter+1;
				}
				else{
					animp=(timemeter /5)%9;
				}

			}

			//M6追加
			else if(gr==g.GM6){
				//死亡後
				if(OnFlag==g.DEAD){
					animp=15;
				}
				else{
					animp=(timemeter /3)%15;
				}
			}
			//M7追加
			else if(gr==g.GM7){
				animp=0;
			}
		}

		//------------------
		//タイプ別描画
		//------------------
		//スクロール
		if(type==g.MAP){
			// Scroll pieces always show the frame numbered animmax.
			animp=animmax;
			DrawSprite(donex,doney);
		}

		//アイテム
		else if(type==g.ITEM){

			//チェーンコイン対策
			if(gr==g.GCOINA || gr==g.GCOINB){
				// Coins and apples get fixed cycle lengths and speeds before the shared formula
				// below uses them.
				animmax=10;
				animsp=2;
			}
			//ｉアイテム対策
			else if(gr==g.GCITEM){
				animp=(timemeter/4)%2;
			}
			//子ちゃん対策
			else if(gr==g.GCHAR){
				animp=8;
			}
			else if(gr==g.GAPPLEA || gr==g.GAPPLEB){
				animmax=29;
				animsp=2;
			}

			// animsp and animmax are both divisors here, so every item reaching this line needs
			// them non-zero.
			animp=(timemeter/animsp)%animmax;

			//ｉアイテム対策
			if(gr==g.GCITEM){
				// (timemeter/3)%5 is 0–4, and dividing by 4 yields 1 only at 4, so frame 1 shows
				// for 3 ticks out of every 15.
				animp=(timemeter/3)%5/4;
			}
			//子ちゃん対策
			else if(gr==g.GCHAR){
				// (timemeter/2)%1 is always 0, so this evaluates to frame 8 for every timemeter.
				animp=8+(timemeter/2)%1;
			}
			//ハートのメダル  アニメ対策
			else if(gr==g.GMEDIA){
				// Two frames per colour for up to eight colours; the second frame shows during the
				// first 3 ticks of every 24.
				animp=color%8*2+((timemeter%24)>=3?0:1);
			}
			//ベアー
			else if(gr==g.GBITEM && OnFlag==1){
				if(timemeter<170){
					// Parabola through py 177 at ticks 140 and 170: at tick 0 it gives
					// 177-595=-418, above the view; at tick 155 it gives about 182.6.
					py=(177f-((timemeter-170)*(timemeter-140)/40f));
				}
				else{
					py=177.0f;
				}
				// A sine bob of ±15 is added every frame, with a period of about 126 ticks.
				py=py+(Mathf.Sin(timemeter/20.0f))*15;

				// Frame 8 shows on two of every eight three-tick steps, otherwise the colour
				// frame.
				animp=0+ ( ( (timemeter /3)%8==0 || (timemeter /3)%8==2) ?8:color);
			}
			//電球
			else if(gr==g.GUKANN){
				animp=0+((timemeter%24)>=3?0:1);
			}
			else if(gr==g.GLIFEUP){
				animp=0+((timemeter%24)>=3?0:1);
			}

			bool drawn=false;

			if(gr==g.GAPPLEB){
				int sd;
				//点灯している時間
				if(timemeter%30<5 || (timemeter%30>=10 && timemeter%30<15)){
					sd=0;
				}else{
					sd=1;
				}

				// Outside the lit ticks (sd!=0) the sprite is drawn as GAPPLEA, and gr is restored at
				// once so later frames still see GAPPLEB; drawn stops the generic DrawSprite from drawing
				// it a second time.
				if(sd!=0){
					gr=g.GAPPLEA;
					DrawSprite();
					gr=g.GAPPLEB;
					drawn=true;
				}

			}
			//子ちゃん
			if(gr==g.GCHAR){
				if(g.IcharFlag>0){
					//もたつく前の待機
					if(g.icharmeter==0){
						// On the first tick the resting position is stored in g.icharx/ichary, the
						// object is moved up to py -64 and the landing count reset.
						g.icharx=px;
						g.ichary=py;
						g.icharstandmeter=0;
						py=-64;
						g.AssetBlockFlag=0;
					}
					g.icharmeter=g.icharmeter+1;

					if(g.icharstandmeter>0){
						g.icharstandmeter++;
					}

					//BGM再生
					if(g.icharmeter==50){
						g.AssetStartVoice();
					}

					//飛んでいる時
					if(g.icharstandmeter<=49){
						py=py +2.5f+g.icharmeter/5f;
					}
					//落ちる時
					else if(g.icharstandmeter<=110){
						// Hop: at standmeter 50 the step is -20 (upward), reaching zero at 60,
						// then downward until clamped at ichary+rt1; px drifts by color*0.05
						// except while below that height after tick 60.
						py=py + (g.icharstandmeter-60)*2;

						//ブロックの表面より上
						if(g.icharstandmeter>=60 && py>(g.ichary+rt1)){

						}else{
							px=px+color*0.05f;
						}
					}
					//元の位置より大きな場合は、もう一度ジャンプ
					else if(rt2==0){
						py=py+-16;

					}

					//残りaブロックの表面より上        2段めジャンプ
					else if(g.icharstandmeter<=170){
						py=py + (g.icharstandmeter-120)*2;

						if(g.icharstandmeter>=120 && py>(g.ichary+rt1*2)){

						}else{
							px=px+color*0.05f;
						}
					}
					//元の位置より大きな場合は、もう一度ジャンプ
					else if(rt2==1){
						py=py+-16;

					}
					//残りaブロックの表面より上        3段めジャンプ
					else if(g.icharstandmeter<=230){
						py=py + (g.icharstandmeter-180)*2;

						if(g.icharstandmeter>=180 && py>(g.ichary+rt1*3)){

						}else{
							px=px+color*0.05f;
						}
					}
					else{
						py=py+-16;
					}

					// Drawn with the GASSETALL sheet only for this call; gr is restored to GCHAR
					// right after DrawTurnSprite.
					gr=g.GASSETALL;

					if(g.icharstandmeter<=0){
						animp= 9;
					}
					//飛んでいる時
					else if(g.icharstandmeter<=11){
						animp=14;
					}
					//落ちる時
					else if(g.icharstandmeter<=50){
						animp= 8;
					}
					else if(g.icharstandmeter<=110){
						animp=9;
					}
					else{
						animp=9;
					}

					//残りaブロックの表面より上   //着地時
					//表面に着いた時
					if(g.icharstandmeter>=60 && g.icharstandmeter<=110){
						if(py>(g.ichary+rt1)){
							py=(g.ichary+rt1);

							//着地したのは
							animp=14;

							// AssetBlockFlag steps 0→1→2→3 so each landing plays the voice and
							// places child g.mono[childcode] exactly once.
							if(g.AssetBlockFlag==0){
								g.AssetJumpVoice();
								g.AssetBlockFlag=1;

								SetMono(g.mono[childcode],-3-g.tsx[g.mono[childcode].gr]/2,46);
							}
						}
					}
					else if(g.icharstandmeter>=120 && g.icharstandmeter<=170 && rt2>=1){
						if(py>(g.ichary+rt1*2)){
							py=(g.ichary+rt1*2);

							//着地したのは
							animp=14;

							if(g.AssetBlockFlag==1){
								g.AssetJumpVoice();
								g.AssetBlockFlag=2;

								SetMono(g.mono[childcode],-3-g.tsx[g.mono[childcode].gr]/2,46);
							}
						}
					}
					else if(g.icharstandmeter>=180 && g.icharstandmeter<=230 && rt2>=2){
						if(py>(g.ichary+rt1*3)){
							py=(g.ichary+rt1*3);

							//着地したのは
							animp=14;

							if(g.AssetBlockFlag==2){
								g.AssetJumpVoice();
								g.AssetBlockFlag=3;

								SetMono(g.mono[childcode],-3-g.tsx[g.mono[childcode].gr]/2,46);
							}
						}
					}
					//開始時
					else if(py>g.ichary){
						// Before any hop, the first fall is clamped at the stored resting height.
						py=g.ichary;

						if(g.icharstandmeter<=0){
							g.icharstandmeter++;
						}
					}

					DrawTurnSprite();

					gr=g.GCHAR;

					if(py<(-777))
						OnFlag='\0';

				}
			}else if(!drawn){
				DrawSprite();
			}
		}

		//ブロック
		else if(type==g.BLOCK){
			//リフト
			if(gr==g.MAP20 && animp>=18){
				// liftmeter counts while LiftFlag is set; once it exceeds 70 the lift stops and
				// the count restarts.
				if(LiftFlag>0){
					liftmeter=liftmeter+1;
					animp=18+(timemeter /4)%2;
				}
				//止まってるとき
				else{
					animp=18;
				}

				//元に戻す
				if(liftmeter>70){
					LiftFlag='\0';
					animp=18;

					liftmeter=0;
				}

			}

			//H3追加
			if(gr==g.MAP41 && ttime2!=0){
				// MAP41 with non-zero ttime2 is drawn as a belt: the sign picks BELT1 or BELT2 and
				// |ttime2|/10 scales speed. Example: ttime2=20 gives speed 2 and frame
				// timemeter_all%8. gr and animp are restored after drawing.
				int sdf=animp;

				float speed;
				//ベルトコンベア固定
				if(ttime2>0){
					gr=g.BELT1;
					speed=(ttime2/10f);
				}else{
					gr=g.BELT2;
					speed=(-ttime2/10f);
				}
			    animp=((int)(speed*g.timemeterall/2.0f))%8;
				DrawSprite(donex,doney);
				gr=g.MAP41;
				animp=sdf;
			}
			//移動アニメーションつきブロック
			else if(tr3==0 && tr4==0 && tr1!=0 && tr2!=0 ){
				//消えているとき(手前の1dotで戻る）
			    if( (timemeter+ttime2)%tr2 < tr1 )
			    {
					//1dop前
			    	if((timemeter+ttime2)%tr2<1.0f)
			      {

			        // At phase 0 the appear sound plays if the block is near the screen and
			        // g.blocktime has run out; setting it to 20 spaces out repeats from many
			        // blocks.
			        if(g.blocktime<=0
						&& px-g.MapX>0-sx
						&& px-g.MapX<g.fx+sx
			          )
			        {
			          g.PlaySE(g.WBLOCK);
			          g.blocktime=20;
			        }
			      }
			      OnFlag='\u0001';
			  	  // Phase is (timemeter+ttime2)%tr2; while below tr1 the block has OnFlag 1 and
			  	  // alpha 0.2*phase, e.g. phase 3 gives 0.6.
			  	  g.renderer[thisnum].color=new Color(1,1,1,0.2f*((timemeter+ttime2)%tr2));
			    }
			    //出現直前の透過
			    else
			    {
	  	  	      // After tr1 alpha falls by 0.07 per tick: tr1=5 and phase 10 gives 0.65.
	  	  	      g.renderer[thisnum].color = new Color(1,1,1,1 - ( (((float)((timemeter+ttime2)%tr2))-tr1 )*0.07f) );
			    }

			    DrawSprite(donex,doney);
			}else{
				DrawSprite(donex,doney);
			}
		}

		//弾
		else if(type==g.JTAMA){
			//ボスのシュート
			if(gr==g.GJSHOT){
				// Direction from angle w: under 90 faces RIGHT, otherwise LEFT.
				if(w<90){
					muki=g.RIGHT;
				}
				else{
					muki=g.LEFT;
				}

				animp=0;
			}



						//縮小弾
						else if(gr==g.GTAMABS) {
							animp=0;
						}

						//回転玉
						else if(gr==g.GTAMAJC) {
							animp=(timemeter/1)%16;
						}
						//追跡弾
						else if(gr==g.GTAMAHD) {
							animp=(timemeter/1)%16;
						}

						//コンテナ弾
						else if(gr==g.GTAMACB) {
							animp=(timemeter/1)%16;
						}
						//甘い弾
						else if(gr==g.GTAMAEC) {
							animp=(timemeter/2)%16;
							if(timemeter>=100){
								// Fades out over 16 ticks from tick 100; at tick 108 alpha is 0.5.
								g.renderer[thisnum].color=new Color(1,1,1,(float)(16-(timemeter-100))/16);
							}
							else{
								g.renderer[thisnum].color=new Color(1,1,1,1);
							}
						}

						//爆弾
						else if(gr==g.GTAMABOMB) {
							// Slow two-frame blink, then a faster four-frame loop after tick 40.
							if(timemeter<40){
								animp=(timemeter/4)%2;
							}
							else{
								animp=(timemeter/2)%4;
							}
						}
						//お菓子の地雷
						else if(gr==g.GEFBOMB) {
							animp=(timemeter)%16;
							g.DarkFlag=1;
							if(timemeter>=15){
								OnFlag='\0';
							}
						}

						//R71追加
						else if(gr==g.GTAMAURV) {
							animp=0;
						}

						//R75ボスの炎
						else if(gr==g.GTAMAE) {
							animp=(timemeter/2)%16;
						}
			DrawSprite();
		}

		//通常の弾
		else if(type==g.TTAMA){
			//右方向攻撃
			if(w <90){
				muki=g.RIGHT;
			}
			//左方向攻撃
			else{
				muki=g.LEFT;
			}

			//花火
			if(gr==g.GTAMAA){
				animp=color*4+((timemeter /6)%4);
			}
			//爆弾
			else if(gr==g.GTAMABOMB){

				//通常
				if(ay==0){
					animp=(timemeter /2)%4;

					// A normal bomb (ay 0) bursts on reaching py 336: it clears its OnFlag and
					// writes a GEFBOMB into g.mono[count].
					if(py>=336){
						OnFlag='\0';
						g.PlaySE(g.WEFBOMB);
						g.mono[count].Set(px,py
							,g.TTAMA,g.GEFBOMB,animm,30,1,0,'\0',0,'\0',0f,0f,
							10.0f,10f,0f,0f,0f,0f,0f,0f,'\0', 0f,0f,0f,0f,0f,0f,
							0,0,'\0',0,0,0f,0f,0,0,0,0,0,
							0f,0f,0f,0f,0f,0f,0,0,0,0,0,0 ,0,1,0
						);
					}
				//ボス
				}else{
					if(timemeter<70){
						animp=(timemeter /4)%2;
					}
					else{
						animp=(timemeter /2)%4;
					}
				}

				// Any bomb also bursts on its own after 130 ticks.
				if(timemeter>=130){
					OnFlag='\0';
					g.PlaySE(g.WEFBOMB);
					g.mono[count].Set(px,py
						,g.TTAMA,g.GEFBOMB,animm,30,1,0,'\0',0,'\0',0f,0f,
						10.0f,10f,0f,0f,0f,0f,0f,0f,'\0', 0f,0f,0f,0f,0f,0f,
						0,0,'\0',0,0,0f,0f,0,0,0,0,0,
						0f,0f,0f,0f,0f,0f,0,0,0,0,0,0 ,0,1,0
					);
				}
			}

			//割れ菓子
			else if(gr==g.GEFBOMB) {
				// The burst runs 15 ticks of a 16-frame sheet and darkens the scene while alive.
				animp=(timemeter)%16;
				g.DarkFlag=1;
				if(timemeter>=15){
					OnFlag='\0';
				}
			}
			//縮小ビーム
			else if(gr==g.GTAMABS) {
				animp=(0);
			}

			//コンテナ
			else if(gr==g.GTAMACB) {
				animp=(timemeter)%16;
			}
			//甘い
			else if(gr==g.GTAMAE) {
				animp=(timemeter/2)%16;
			}
			//甘いSP
			else if(gr==g.GTAMAEC) {
				animp=(timemeter/2)%16;
			}
			//拡散弾
			else if(gr==g.GTAMAF) {
				animp=color*4+((timemeter /3)%4);
			}

			//追跡弾
			else if(gr==g.GTAMAHD) {
				animp=(timemeter/2)%16;
			}

			//回転玉
			else if(gr==g.GTAMAJC) {
				animp=(timemeter/1)%16;
			}

			//ウェーブ
			else if(gr==g.GTAMAURV) {
				animp=(0);
			}

			else{
				// Unlisted shot graphics use their colour as frame.
				animp=color;
			}
			DrawSprite();
		}

		//描画形式2-エフェクト
		else if(type==g.EFFECT){
			//広がる消滅(more)
			if(gr==g.GSTARBOMB){
				int zx;

				//透明か
				zx=time2-10;
				// The fade starts 10 ticks before time2: with time2 40, alpha at tick 35 is 0.5.
				animp=(timemeter /2)%16;

				if(timemeter>=(zx)){
					g.renderer[thisnum].color=new Color(1,1,1,(10-(timemeter-(zx)))/10f );
				}
				else{
					g.renderer[thisnum].color=new Color(1,1,1,1);
				}

				DrawSprite();
			}
			//君4
			if(gr==g.GBANE){

				//敵が消滅した時
				if(dmeter<=0){
					animp=4;
				}
				//4より大きくならないようにしている
				else{
					//変形する

					//イビツな円形
					animp=(int)((4.0f) + 4.0f
									*dmeter/8f
									* Mathf.Cos((16-dmeter)*0.6f));

					if(animp>7)
						animp=7;
					if(animp<0)
						animp=0;

					// dmeter drops each draw, so the shape settles on frame 4.
					dmeter--;
				}

				DrawSprite(0,-16);
			}
			//君5    スクロールで動画対象身
			else if(gr==g.GGOAL){
				animp=0;
				DrawSprite(0,5);
			}
			//君5    スクロールで動画対象身
			else if(gr==g.GGOALMETER){

				animp=0;
				DrawSprite(5,0);
			}
			//君6    スクロールで動画対象身
			//ゴールアップダウンの旗
			else if(gr==g.GGOALAP){
				// Flag frame follows height bands at 231, 260, 290 and 320, and is drawn only
				// while GoalFlag is set.
				if(g.GoalFlag>0){
					if(py<231){
						animp=0;

					}
					else if(py<260){
						animp=1;
					}
					else if(py<290){
						animp=2;
					}
					else if(py<320){
						animp=3;
					}
					else{
						animp=4;
					}

					DrawSprite(0,0);
				}
			}
		}

		//敵
		else if(type==g.TEKI){
			//L16 通常の敵は通常描画
			if(gr<=g.GM7){
				// Graphics up to GM7 are mirrored when facing RIGHT, the opposite of the branch
				// below.
				if(muki==g.RIGHT){
					DrawTurnSprite(donex,doney);
				}else{
					DrawSprite(donex,doney);
				}
			}

			//エフェクト変更
			else{
				//蒸発中
				bool dotateflag=gr>=g.GBURNERA && gr<=g.GINAZUMA2B;
				// eatmax1 counts up while OnFlag is not 5, eatmax2 while it is; they drive the
				// fade-in and fade-out just below.
				if(dotateflag){
					if(OnFlag!=5){
						eatmax1=eatmax1+1;
						eatmax2=0;
					}
					else{
						eatmax1=0;
						eatmax2=eatmax2+1;
					}
				}

				//通常魚透明度とダメージ魚赤色表示
				if(dotateflag){
					if(OnFlag==5 ){
						g.renderer[thisnum].color=new Color(1,1,1,1.0f-(eatmax2/10.0f));
					}else{
						g.renderer[thisnum].color=new Color(1,1,1,(eatmax1/10.0f));
					}
				}
				else if(shotdamagemeter>0 && OnFlag==1){
					// Green and blue drop as shotdamagemeter rises: at 5 they are 1.0, at 10 they
					// are 0.3, giving a red tint.
					g.renderer[thisnum].color=new Color(1,(17f-(shotdamagemeter*1.4f))/10f,
														(17f-(shotdamagemeter*1.4f))/10.0f,1.0f);
				}else{
					g.renderer[thisnum].color=new Color(1,1,1,1);
				}

				//点滅
				if(gr>=g.GBASICALL && gr <=g.GASSETALL && g.BossKakuseiFlag && timemeter>100){
					// An awakened boss blinks red-orange on two of every eight four-tick steps
					// after tick 100; a dead boss stays white.
					if(timemeter /4%8==0 || timemeter /4%8==2){
						g.renderer[thisnum].color=new Color(1.0f,0.3f,0.2f,1);
					}

					if(OnFlag==g.DEADBOSS || OnFlag==g.DEAD){
						g.renderer[thisnum].color=new Color(1,1,1,1);
					}
				}

				//上下
				if(gr==g.GURALL && gravity==0){
					// Hovering GURALL bobs ±4 pixels, using the global timer so it does not depend
					// on its own timemeter.
					doney=(int)(4.0f*Mathf.Cos(g.timemeter*0.1f));
				}

				//反転表示
				if(muki==g.LEFT){
					DrawTurnSprite(donex,doney);
				}else{
					DrawSprite(donex,doney);
				}
			}
		}
	}
	//一時停止状態の時に回る
	public void HitStopMain(){

	}

	//----------------------
	//食事ルーチン
	//----------------------
	public void EatMain(){

	}

	//----------------------
	//自機を見る
	//----------------------
	public void Furimuki()
	{
    // Faces player 0; when both px are equal it faces LEFT.
    if(g.jiki[0].px > px ){
      muki=g.RIGHT;
    }
    else{
      muki=g.LEFT;
    }
	}
	//--------------------
	//ジャンプ
	//--------------------
	public void Jump(){
		// Starts a jump whatever the current state; negative downsp moves upward.
		JumpFlag='\u0001';
		BlockFlag='\0';
		downsp=-jumppower;
	}

	//--------------------
	//ジャンプ弾力指定版
	//--------------------
	public void Jump(float sjump){
		// Only starts from the ground (JumpFlag 0), so repeated calls in the air do nothing.
		if(JumpFlag==0){
			JumpFlag='\u0001';
			BlockFlag='\0';
			downsp=-sjump;
		}
	}

	//--------------------
	//攻撃開始
	//--------------------
	public void Attack(int sAttackFlag,int sattime1,int sattime2,
			float satvx,float satvy){

		// Stores the attack parameters and restarts attackmeter; it also advances timemeter by
		// one.
		AttackFlag=(char)sAttackFlag;
		attime1=sattime1;
		attime2=sattime2;
		atvx=satvx;
		atvy=satvy;
		attackmeter=0;

		timemeter=timemeter+1;
	}

}
