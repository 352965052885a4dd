/*
 * Runs the frame and fixed-step loop of a 2D side-scroller. Tap turns mouse, keyboard, gamepad and
 * on-screen touch buttons into the shared Inputs, EdgeInput and EdgeOutput slots and the jx/jy
 * direction. main reads that input before the player's TapMoveAll and the screen Draw calls.
 * fixedmain advances timers, hides sprites through SpriteReset, then updates and draws every
 * active mono by type. CharMovek resolves one character's step against BLOCK monos and then map
 * tiles through MapHitCheck, MapHitChecku and GetChipParam, writing back position, fall speed,
 * jump state and the ridden block.
 */
using UnityEngine;

public static partial class g {
	/// <summary>
	/// Clears the held (Inputs), pressed (EdgeInput) and released (EdgeOutput) flags for slots 0 to
	/// 3; Tap calls it first so each flag describes only the current frame.
	/// </summary>
	public static void EdgeReset(){
		EdgeInput [0] = 0;
		EdgeOutput [0] = 0;
		Inputs [0] = 0;
		EdgeInput [1] = 0;
		EdgeOutput [1] = 0;
		Inputs [1] = 0;
		EdgeInput [2] = 0;
		EdgeOutput [2] = 0;
		Inputs [2] = 0;
		EdgeInput [3] = 0;
		EdgeOutput [3] = 0;
		Inputs [3] = 0;
	}
	public static void Tap(){
		mvec = Input.mousePosition; // ベクトルに、マウスの位置
		mvec.z = 10.0f;
		// Maps the mouse from screen pixels into the fx by fy virtual space with y flipped, so
		// mouse x Screen.width becomes fx and mouse y 0 becomes fy.
		mousepx = mvec.x*fx/Screen.width;
		mousepy = fy-mvec.y*fy/Screen.height;
		EdgeReset();
		// Mouse button 0 counts as slot 0 only in non-pointer mode while a window is open; with no
		// window open, touches below drive input instead.
		if(!g.PointerFlag && g.WindowFlag != 0){
			if (Input.GetMouseButtonDown (0)) {
				EdgeInput [0] = 1;
			}
			if (Input.GetMouseButtonUp (0)) {
				EdgeOutput [0] = 1;
			}
			if (Input.GetMouseButton (0)) {
				Inputs [0] = 1;
			}
		}

		// On non-Android builds Jump feeds slot 0 and Fire1, Fire2 and Fire3 all feed slot 1; they
		// only set flags, so they add to whatever the mouse already set.
		if (!g.Android) {
			if (Input.GetButtonDown ("Jump")) {
				EdgeInput[0] = 1;
			}
			if (Input.GetButtonUp("Jump")) {
				EdgeOutput[0] = 1;
			}
			if (Input.GetButton ("Jump")) {
				Inputs [0] = 1;					
			}
			if (Input.GetButtonDown ("Fire2")) {
				EdgeInput[1] = 1;
			}
			if (Input.GetButtonUp("Fire2")) {
				EdgeOutput[1] = 1;
			}
			if (Input.GetButton ("Fire2")) {
				Inputs [1] = 1;					
			}
			if (Input.GetButtonDown ("Fire1")) {
				EdgeInput[1] = 1;
			}
			if (Input.GetButtonUp("Fire1")) {
				EdgeOutput[1] = 1;
			}
			if (Input.GetButton ("Fire1")) {
				Inputs [1] = 1;					
			}
			if (Input.GetButtonDown ("Fire3")) {
				EdgeInput[1] = 1;
			}
			if (Input.GetButtonUp("Fire3")) {
				EdgeOutput[1] = 1;
			}
			if (Input.GetButton ("Fire3")) {
				Inputs [1] = 1;					
			}
		}
		// In pointer mode EIAll fires on a press of slot 0 or 1 and EIShot only on slot 1; outside
		// pointer mode both stay false.
		if (g.PointerFlag) {
			g.EIAll = EdgeInput [0] == 1 || EdgeInput [1] == 1;
		} else
			g.EIAll = false;
		if(g.PointerFlag){
			g.EIShot = EdgeInput[1] == 1;	
		}
		else
			g.EIShot = false;
		// Keeps last frame's direction so the edge flags at the end can find the frame a direction
		// first reaches full deflection.
		backjx = jx;
		backjy = jy;
		if (GoalFlag == 1) {
		} else if (!Android) {
			// bukitest counts frames the win[92] button is held with no window open; only the
			// first frame (count 0) opens the WBUKI window and plays its sound, and any frame
			// without the press resets the count.
			if (Tap (win [92], 128, 128) > 0 && WindowFlag == 0) {
				if (0 == bukitest) {
					EdgeInput [2] = 1;	
					PlaySE (WBUKIWIN);
					WindowFlag = WBUKI;
					windowmeter = 0;
					WindowFlag2 = '\0';
					WindowFlag3 = '\0';
				}
				Inputs [2] = 1;
				bukitest++;
			} else
				bukitest = 0;
		}
		int bb;
		int size =0;
		// systemdata.button picks the touch button size: 2 gives 128, 1 gives 112, anything else
		// 96; each touch box is size wide and size+40 tall.
		if (systemdata.button == 2)
			pbutton = 0;
		else if (systemdata.button == 1)
			pbutton = 1;
		else
			pbutton = 2;
		if (pbutton == 0)
			size = 128;
		else if(pbutton ==1)
			size = 112;
		else
			size = 96;
		bb = 0;
		// MoveInput restarts at 0 each frame and ends as -1, 0 or 1 for left, none or right.
		MoveInput = 0;
		countm = Input.touchCount;

		// Touches are read only in non-pointer mode with no window open; each is mapped into
		// touchpx/touchpy the same way as the mouse.
		if(!g.PointerFlag && g.WindowFlag == 0){
		for (int i = 0; i < countm; i++) {
			Touch touch = Input.GetTouch (i);
			touchpx = touch.position.x*fx/Screen.width;
			touchpy = fy-touch.position.y*fy/Screen.height;
			// A touch that ends or is cancelled on win[103] reports a release of slot 0; no other
			// button gets a release edge from touches.
			if (touch.phase == TouchPhase.Canceled || touch.phase == TouchPhase.Ended) {
				if (Tapm (win[103], size, size+40) > 0) {
					EdgeOutput[0] = 1;
				}
			}
			else if(GoalFlag == 1 && g.PerfectFlag == 0){
				jx = 1.0f;
				MoveInput = 1;
				if (Tapm (win[102], size, size+40) > 0) {
					if(touch.phase == TouchPhase.Began){
						EdgeInput[1] = 1;
					}
					Inputs [1] = 1;					
				} else if (Tapm (win[103], size, size+40) > 0) {
					if(touch.phase == TouchPhase.Began){
						EdgeInput[0] = 1;
					}
					Inputs [0] = 1;	
				}
			}
			else if (Tapm (win[100], size, size+40) > 0) {
				jx = -1.0f;
				bb = 1;
				MoveInput = -1;
			} else if (Tapm (win[101], size, size+40) > 0) {
				jx = 1.0f;
				bb = 1;
				MoveInput = 1;
			} else if (Tapm (win[102], size, size+40) > 0) {
				// The pressed edge comes only from a touch in its Began phase, while the held flag
				// is set on every frame the touch stays on the button.
				if(touch.phase == TouchPhase.Began){
					EdgeInput[1] = 1;
				}
				Inputs [1] = 1;
			} else if (Tapm (win[103], size, size+40) > 0) {
				if(touch.phase == TouchPhase.Began){
					EdgeInput[0] = 1;
				}
				Inputs [0] = 1;	
			} else if (Tapm (win[92], 128, 128) > 0 && GoalFlag != 1) {
				if(touch.phase == TouchPhase.Began){
					EdgeInput[2] = 1;	
					PlaySE(WBUKIWIN);
					WindowFlag = WBUKI;
					windowmeter = 0;
					WindowFlag2 = '\0';
					WindowFlag3 = '\0';
				}

				Inputs [2] = 1;

			}
		}
		}
		// With no touch direction, arrow keys and then the raw axes fill jx and jy; y is negated
		// so up is -1, matching the flipped screen y.
		if (bb == 0) {
			if (GoalFlag == 1 && PerfectFlag == 0) {
				jx = 1.0f;
				MoveInput = 1;							
			} else if (Input.GetKey ("left")) {
				jx = -1.0f;
				MoveInput = -1;
			} else if (Input.GetKey ("right")) {
				jx = 1.0f;
				MoveInput = 1;
			} else {
				jx = 0.0f;
				jx = Input.GetAxisRaw ("Horizontal");
				// A partial axis value still gives MoveInput by its sign, e.g. jx 0.3 gives 1.
				if (jx > 0)
					MoveInput = 1;
				if (jx < 0)
					MoveInput = -1;
			}
			if (Input.GetKey ("up")) {
				jy = -1.0f;
			} else if (Input.GetKey ("down")) {
				jy = 1.0f;
			} else {
				jy = 0.0f;
				jy = -Input.GetAxisRaw ("Vertical");
			}
			// Each edge flag is true only on the frame a direction reaches full deflection: backjx
			// 0.4 then jx 1 sets edger, and the next frame with 1 and 1 clears it. When a touch
			// set the direction (bb 1) these flags keep their previous values.
			if(g.PointerFlag){
				if (backjx < 1 && jx >= 1)
					g.edger = true;
				else
					g.edger = false;
				if (backjx > -1 && jx <= -1)
					g.edgel = true;
				else
					g.edgel = false;
				if (backjy < 1 && jy >= 1)
					g.edged = true;
				else
					g.edged = false;
				if (backjy > -1 && jy <= -1)
					g.edgeu = true;
				else
					g.edgeu = false;
			}
			else{
				g.edger = false;
				g.edgel = false;
				g.edged = false;
				g.edgeu = false;
			}
		}
	}
	public static void SpriteReset(){
		gotxt [0].SetActive (false);
		gotxt [1].SetActive (false);
		gotxt [2].SetActive (false);
		// Clears OnFlag on every window except 149 and hides each window whose flag is then 0;
		// window 149 is cleared only while WindowFlag is WORLD, so on other screens it stays shown
		// if it was on.
		for (int i = 0; i < g.MAX_WIN; i++) {
			if (i != 149) {
				win [i].OnFlag = '\0';
			}
			if (WindowFlag == WORLD) {
				win [149].OnFlag = '\0';
			}
			if (win [i].OnFlag != 0)
				continue;
			g.sprwin [i].SetActive (false);
		}
		// Monos, backgrounds, sea and player lose their sprite only when their own flag is already
		// 0; their flags are not cleared here.
		for (int i = 0; i < g.MAX_MONO; i++) {
			if (mono [i].OnFlag != 0)
				continue;
			spr [i].SetActive (false);
		}
		for(int i = 0 ; i < MAX_BG ; i++){
			if(bg[i].OnFlag != 0)
				continue;
			sprbg[i].SetActive(false);
		}
		if (SeaFlag > 0) {
		} else {
			sprsea.SetActive (false);
		}
		if (jiki [0].OnFlag != 0) {
		} else {
			sprj.SetActive (false);				
		}
		// Once every 60 ticks of timemeterall every window renderer is set to opaque white,
		// undoing any tint set since.
		if (g.timemeterall % 60 == 0) {
			for (int i = 0; i < g.MAX_WIN; i++) {
				g.rendererwin [i].color = new Color (1.0f, 1.0f, 1.0f, 1.0f);
			}
		}
	}

	public static void main(){
		// While BossStageStartFlag is set input is not read, so the input slots keep their last
		// values.
		if (!g.BossStageStartFlag)
			g.Tap ();
		// Player touch movement runs only with no window open (WindowFlag FALSE) or while
		// FirstMoveFlag is set; the Draw calls after it run every frame.
		if(g.WindowFlag == g.FALSE || g.FirstMoveFlag > '\0')
			g.jiki [0].TapMoveAll ();
		g.DrawJisya ();
		g.DrawWorld ();
		g.DrawShop ();
		g.DrawTitle ();
		g.DrawLogo ();
		g.OverWindow ();

	}
	public static void fixedmain(){
		// Counters advance once per fixed step; vt and bdv count down with no floor, while
		// electtime, firetime and blocktime stop at 0.
		timemeter++;
		timemeterall++;
		g.vt --;
		g.bdv --;
		g.jd++;
		darkmeter ++;
		g.SpriteReset();

		if (electtime > 0)
			g.electtime--;
		if (g.firetime > 0)
			g.firetime--;
		if (g.blocktime > 0)
			g.blocktime--;
		// Same gate as in main: the world simulates only with no window open or on the
		// FirstMoveFlag tick.
		if(g.WindowFlag == g.FALSE || g.FirstMoveFlag > '\0'){
			// On a FirstMoveFlag tick slots 0 to 2 are cleared so no MoveAll in this tick sees a
			// press; the flag is reset straight after, so this lasts one tick.
			if(g.FirstMoveFlag > '\0'){
				g.Inputs [0] = 0;
				g.Inputs [1] = 0;
				g.Inputs [2] = 0;
				g.EdgeInput [0] = 0;
				g.EdgeInput [1] = 0;
				g.EdgeInput [2] = 0;
				g.EdgeOutput [0] = 0;
				g.EdgeOutput [1] = 0;
				g.EdgeOutput [2] = 0;
			}
			g.FirstMoveFlag = '\0';
			g.StageStartVoice ();
			g.DrawOnOff ();
			// Updates run by type in a fixed order: ITEM, TEKI, JTAMA, TTAMA, then EFFECT, FONT
			// and MOJI together.
			for(int i = 0 ; i < g.MAX_MONO ; i++){
				if(g.mono[i].OnFlag != 0 && g.mono[i].type == g.ITEM){
					g.mono[i].MoveAll();
				}
			}
			for(int i = 0 ; i < g.MAX_MONO ; i++){
				if(g.mono[i].OnFlag != 0 && g.mono[i].type == g.TEKI){
					g.mono[i].MoveAll();
				}
			}
			for(int i = 0 ; i < g.MAX_MONO ; i++){
				if(g.mono[i].OnFlag != 0 && g.mono[i].type == g.JTAMA){
					g.mono[i].MoveAll();
				}
			}
			for(int i = 0 ; i < g.MAX_MONO ; i++){
				if(g.mono[i].OnFlag != 0 && g.mono[i].type == g.TTAMA){
					g.mono[i].MoveAll();
				}
			}
			for(int i = 0 ; i < g.MAX_MONO ; i++){
				if(g.mono[i].OnFlag != 0 ){
					if(g.mono[i].type == g.EFFECT || g.mono[i].type == g.FONT || g.mono[i].type == g.MOJI)
						g.mono[i].MoveAll();
				}
			}
			// The player moves after those monos and before SetMapX and the TOUMEI and BLOCK
			// updates.
			g.jiki [0].MoveAll ();
			g.SetMapX ();
				

			for (int i = 0; i < g.MAX_MONO; i++) {
				if (g.mono [i].OnFlag != 0 && g.mono [i].type == g.TOUMEI) {
					g.mono [i].MoveAll ();
				}
			}
			for (int i = 0; i < g.MAX_MONO; i++) {
				if (g.mono [i].OnFlag != 0 && g.mono [i].type == g.BLOCK) {
					g.mono [i].MoveAll ();
				}
			}
			// Drawing follows its own order: drawHaik, MAP, BLOCK, TEKI, the player, ITEM, JTAMA,
			// EFFECT, TTAMA, then the collision map when ColFlag is set, then windows.
			g.drawHaik ();           
			for (int i = 0; i < g.MAX_MONO; i++) {
				if (g.mono [i].OnFlag != 0 && g.mono [i].type == g.MAP) {
					g.mono [i].DrawMain ();
				}
			}
			for (int i = 0; i < g.MAX_MONO; i++) {
				if (g.mono [i].OnFlag != 0 && g.mono [i].type == g.BLOCK) {
					g.mono [i].DrawMain ();
				}
			}
			for (int i = 0; i < g.MAX_MONO; i++) {
				if (g.mono [i].OnFlag != 0 && g.mono [i].type == g.TEKI) {
					g.mono [i].DrawMain ();
				}
			}
			g.jiki[0].DrawMain();
			for(int i = 0 ; i < g.MAX_MONO ; i++){
				if(g.mono[i].OnFlag != 0 && g.mono[i].type == g.ITEM){
					g.mono[i].DrawMain();
				}
			}
			for(int i = 0 ; i < g.MAX_MONO ; i++){
				if(g.mono[i].OnFlag != 0 && g.mono[i].type == g.JTAMA){
					g.mono[i].DrawMain();
				}
			}
			for (int i = 0; i < g.MAX_MONO; i++) {
				if (g.mono [i].OnFlag != 0 && g.mono [i].type == g.EFFECT) {
					g.mono [i].DrawMain ();
				}
			}
			for (int i = 0; i < g.MAX_MONO; i++) {
				if (g.mono [i].OnFlag != 0 && g.mono [i].type == g.TTAMA) {
					g.mono [i].DrawMain ();
				}
			}
			if (g.ColFlag) {
				g.DrawMapCol ();
			}
			g.drawWin ();
		}
		// These two run every tick, even while an open window stops the world.
		g.FixOverWindow ();
		g.EveryTime ();
	}
	/// <summary>
	/// Moves one character by (MoveX, MoveY), writing back X, Y, DownSP, JumpFlag and blocknum (the
	/// ridden block's mono index, -1 for none). col holds hitbox offsets from (X, Y): px1/px2 left
	/// and right, py1/py2 top and bottom. type JIKI adds player flags; TEKI uses thisnum as its
	/// mono index for turning. Always returns 0.
	/// </summary>
	public static int CharMovek(ref float X,ref float Y,ref float DownSP,float MoveX,float MoveY,ref Col col ,ref char JumpFlag,ref char BlockFlag,ref int blocknum,int type,int thisnum){
		char b = g.FALSE;
		float k=0;
		int beltcount = 0;
		float pse1 = col.px1;
		float pse2 = col.px2;
		float pse3 = col.py1;
		float pse4 = col.py2;
		// BeltFlag starts false each call and is set again only while the player stands on a
		// conveyor block.
		if (type == g.JIKI) {
			jiki [0].BeltFlag = FALSE;
		}

		for (int aaa = 0; aaa < MAX_MONO; aaa++) {
			// A block is skipped as not solid when it is a MAP20 past animation frame 18 with
			// liftmeter over 40, or a timed block (tr1, tr2 set, tr3, tr4 zero) in the off part of
			// its cycle; e.g. tr1 60, tr2 120, ttime2 0: solid while timemeter % 120 is at most
			// 74, passable from 75 to 119.
			bool bbb = g.mono [aaa].gr == g.MAP20 && g.mono [aaa].animp >= 18 && g.mono [aaa].liftmeter > 40;
			bbb = bbb || ((g.mono [aaa].tr3 == 0 && g.mono [aaa].tr4 == 0) && (g.mono [aaa].tr1 != 0 && g.mono [aaa].tr2 != 0) && (g.mono [aaa].timemeter + g.mono [aaa].ttime2) % g.mono [aaa].tr2 > (g.mono [aaa].tr1 + 14));
			if (g.mono [aaa].OnFlag != 0 && g.mono [aaa].type == g.BLOCK && !bbb) {
				float px1 = g.mono [aaa].c1.px1;
				float px2 = g.mono [aaa].c1.px2;
				float py1 = g.mono [aaa].c1.py1-1;
				float py2 = g.mono [aaa].c1.py2;
				bool bat ;
				// bat marks MAP80, MAP40, MAP20 and MAP10 blocks, which can only be landed on from
				// above; other blocks push the character out vertically and sideways.
				if (g.mono [aaa].gr == g.MAP80 || g.mono [aaa].gr == g.MAP40 || g.mono [aaa].gr == g.MAP20 || g.mono [aaa].gr == g.MAP10)
					bat = true;
				else
					bat = false;
				float mmx = 0.0f;
				float mmy = 0.0f;
				// GetBlock gives the block's movement for this step; if the character rides this
				// block and is not jumping, that movement is added to its own so it is carried
				// along.
				g.mono [aaa].GetBlock (ref mmx, ref mmy);
				if(blocknum == aaa && JumpFlag == 0){
					MoveX +=mmx;
					MoveY +=mmy;
				}
				// OnOffFlag is true while X is inside the block with 3 pixels spare on each side;
				// it turns off the sideways push below.
				g.mono [aaa].OnOffFlag = X > px1 + 3 && X < px2 - 3;
				if (X+pse2 > px1 + 1 && X+pse1 < px2 - 1) {//横から
					if (Y+pse4+MoveY > py1+mmy && Y+pse3+MoveY < py2+mmy) {
						if (bat) {
							// Landing needs the feet within 20 pixels below the block top and the
							// character not rising faster than 0.5 relative to the block (unless
							// already riding one); MoveY then puts the feet on py1 + mmy and the
							// fall stops.
							if (Y + pse4 + MoveY + 2 > py1+mmy && Y + pse4+MoveY+2 < py1 + mmy + 20) {
								if(blocknum != -1 || MoveY-mmy >= -0.5f){
									MoveY = - Y + (py1 + mmy - pse4);
									DownSP = 0.0f;
									blocknum = aaa;
									g.mono [aaa].LiftFlag = g.TRUE;
									g.mono [aaa].LiftingFlag = g.TRUE;
								}
							}
						} else {
							// A solid block puts the character on its top when Y is above the
							// block's py, otherwise 10 pixels below its bottom.
							if (Y < g.mono [aaa].py) {
								MoveY = - Y + (py1 + mmy - pse4);
								DownSP = - 0.0f;
							} else {
								MoveY = - Y + (py2 + mmy - pse3)+10.0f;
								DownSP = - 0.0f;
							}
						}
					}
				}
				// Sideways push for solid blocks overlapping vertically with 5 pixels spare: a
				// vertical move over 20 is dropped inside the block's width, then MoveX is clipped
				// to the block side matching which side of px X is on.
				if (Y+pse4 > py1 + 5 && Y+pse3 < py2 - 5 && !bat && !g.mono [aaa].OnOffFlag) {//上から
					if (X+pse2 > px1 + 1 && X+pse1 < px2 - 1) {
						if (MoveY < -20.0f || MoveY > 20.0f){
							MoveY=0.0f;
						}
					}
					if (X+pse2+MoveX >= px1+mmx - 1 && X+pse1+MoveX <= px2+mmx) {
						if (X < g.mono [aaa].px) {
							MoveX = - X + (px1 + mmx - 1 - pse2);
						} else {
							MoveX = - X + (px2+mmx  - pse1);
						}
					}
				}
				if (X+pse2 > px1 + 1 && X+pse1 < px2 + -1) {
					if (Y+pse4+MoveY + 2 > py1+mmy && Y+pse4+MoveY + 1 < py1 + mmy + 7) {
						if(blocknum != -1 || MoveY-mmy >= -0.5f){
							// A block with ttime2 set and tr1, tr2 zero is a conveyor: standing on
							// its top 7 pixels adds ttime2/10 to MoveX, once per call even over
							// several belts, e.g. ttime2 25 gives 2.5 per step.
							if (g.mono [aaa].ttime2 != 0 && (g.mono [aaa].tr1 == 0 && g.mono [aaa].tr2 == 0)) {
								if (beltcount == 0) {
									MoveX += g.mono [aaa].ttime2 / 10.0f;
									beltcount++;
								}
								if (type == g.JIKI) {
									jiki [0].BeltFlag = g.TRUE;
								}
								// If the belt shift carries the character off the top band, it
								// stops riding this block, and a belt with negative ttime2 also
								// adds 6 to MoveY.
								if (X + pse2 + MoveX > px1 + 1 && X + pse1 + MoveX < px2 + -1 && Y + pse4 + MoveY + 2 > py1 + mmy && Y + pse4 + MoveY + 1 < py1 + mmy + 7 && (blocknum != -1 || MoveY - mmy >= -0.5f)) {

								} else {
									if (blocknum == aaa) {
										blocknum = -1;
										g.mono [aaa].LiftingFlag = g.FALSE;
										if (g.mono [aaa].ttime2 < 0) {
											MoveY += 6.0f;
										}
									}
								}
							}
						}
					}
				}
				g.mono [aaa].SyagamiFlag = g.FALSE;
				// Standing on the top band marks the character grounded (b), resets the player's
				// double jump, records this block as ridden and skips the release below; mmx is
				// added here only when this block was not already the ridden one.
				if (X+pse2 > px1 + 1 && X+pse1 < px2 + -1 && Y+pse4+MoveY + 2 > py1+mmy && Y+pse4+MoveY + 1 < py1 + mmy + 7) {
					if(blocknum != -1 || MoveY-mmy >= -0.5f){
						if (blocknum != aaa) {
							MoveX += mmx;
						}
						if (type == g.JIKI) {
							g.DoubleJumpFlag = 0;
						}
						b = g.TRUE;

						blocknum = aaa;
						g.mono [aaa].LiftFlag = g.TRUE;
						g.mono [aaa].LiftingFlag = g.TRUE;
						continue;
					}
				}
				// A ridden block that is no longer stood on is released.
				if(blocknum == aaa){
					blocknum = -1;
					g.mono [aaa].LiftingFlag = g.FALSE;
				}
			}
		}
		
		//X多分一番左　回転アニメだと上下どちらかが欠けるので別々に。
		if (MapHitCheck (X+pse1, Y+pse4, ref k, ref MoveY, g.FALSE) == 3) {
			DownSP = 0;
		}
		if (MapHitCheck (X+pse1/2, Y+pse4, ref k, ref MoveY, g.FALSE) == 3) {
			DownSP = 0;
		}

		if (MapHitCheck (X+0, Y+pse4, ref k, ref MoveY, g.FALSE) == 3) {
			DownSP = 0;
		}
		if (MapHitCheck (X+pse2, Y+pse4, ref k, ref MoveY, g.FALSE) == 3) {
			DownSP = 0;
		}
		if (MapHitCheck (X+pse2/2, Y+pse4, ref k, ref MoveY, g.FALSE) == 3) {
			DownSP = 0;
		}


		// The same five probes on the top edge zero DownSP on a ceiling hit (result 4);
		// multiplying by -0.0f leaves it at zero.
		if (MapHitChecku (X+pse1, Y+pse3, ref k, ref MoveY, TRUE) == 4) {
			DownSP *= -0.0f;
		}
		if (MapHitChecku (X+pse1/2, Y+pse3, ref k, ref MoveY, TRUE) == 4) {
			DownSP *= -0.0f;
		}

		if (MapHitChecku (X+0, Y+pse3, ref k, ref MoveY, TRUE) == 4) {
			DownSP *= -0.0f;
		}
		if (MapHitChecku (X+pse2, Y+pse3, ref k, ref MoveY, TRUE) == 4) {
			DownSP *= -0.0f;
		}
		if (MapHitChecku (X+pse2/2, Y+pse3, ref k, ref MoveY, TRUE) == 4) {
			DownSP *= -0.0f;
		}

		// The vertical move is applied before the wall checks, so walls are tested at the new
		// height.
		Y = Y + MoveY;
		//kabe
		int[] kabe = new int[30];
		// Wall probes on both side edges at 0, 4/14, 8/14, 12/14 and the full height clip MoveX;
		// results 1 and 2 mean a wall hit while moving right or left. Only these kabe slots are
		// read below.
		kabe [0] = MapHitChecku (X+pse1, Y+pse3+(pse4-pse3)*0/14, ref MoveX, ref k, FALSE);
		kabe [1] = MapHitChecku (X+pse2, Y+pse3+(pse4-pse3)*0/14, ref MoveX, ref k, FALSE);
		kabe [8] = MapHitChecku (X+pse1, Y+pse3+(pse4-pse3)*4/14, ref MoveX, ref k, FALSE);
		kabe [9] = MapHitChecku (X+pse2, Y+pse3+(pse4-pse3)*4/14, ref MoveX, ref k, FALSE);
		kabe [16] = MapHitChecku (X+pse1, Y+pse3+(pse4-pse3)*8/14, ref MoveX, ref k, FALSE);
		kabe [17] = MapHitChecku (X+pse2, Y+pse3+(pse4-pse3)*8/14, ref MoveX, ref k, FALSE);
		kabe [24] =  MapHitChecku (X+pse1, Y+pse3+(pse4-pse3)*12/14, ref MoveX, ref k, FALSE);
		kabe [25] = MapHitChecku (X+pse2, Y+pse3+(pse4-pse3)*12/14, ref MoveX, ref k, FALSE);
		kabe [28] = MapHitChecku (X+pse1, Y+pse3+(pse4-pse3)*14/14, ref MoveX, ref k, FALSE);
		kabe [29] = MapHitChecku (X+pse2, Y+pse3+(pse4-pse3)*14/14, ref MoveX, ref k, FALSE);

		// Bit 0 of ReverseFlag turns an enemy around on any wall hit; bit 1 (ReverseFlag / 2 % 2)
		// turns it at a ledge, when the tile under its feet is set but the one at X + MoveX is
		// empty while grounded, stepping back 5 pixels. ReverseFlag 3 enables both.
		if (type == g.TEKI && mono[thisnum].ReverseFlag % 2 == 1) {
			if (kabe [0] == 1 || kabe [0] == 2 || kabe [1] == 1 || kabe [1] == 2 || kabe [8] == 1 || kabe [8] == 2 || kabe [9] == 1 || kabe [9] == 2 || kabe [16] == 1 || kabe [16] == 2 || kabe [17] == 1 || kabe [17] == 2 || kabe [24] == 1 || kabe [24] == 2 || kabe [25] == 1 || kabe [25] == 2 || kabe [28] == 1 || kabe [28] == 2 || kabe [29] == 1 || kabe [29] == 2) {
				if (mono [thisnum].muki == RIGHT) {
					mono [thisnum].muki = LEFT;
				} else 
					mono [thisnum].muki = RIGHT;
			}
		}

		if (type == g.TEKI && mono[thisnum].ReverseFlag / 2 % 2 == 1 && (GetChipParam (X, Y + pse4 + MoveY + 3) != 0 && GetChipParam (X+MoveX, Y + pse4 + MoveY + 3) == 0 && JumpFlag == 0)) {
			if (mono [thisnum].muki == RIGHT) {
				mono [thisnum].muki = LEFT;
				X = X - 5;
			} else {
				mono [thisnum].muki = RIGHT;
				X = X + 5;
			}
		}
		// StandFlag is set to 1 when the player has no horizontal move; nothing here sets it back.
		if(MoveX == 0 && type == JIKI){
			StandFlag = 1;
		}
		X = X + MoveX;
		
		// Grounded when a tile of type 1, 4, 9, 10 or 3 lies one pixel below any bottom probe and
		// MoveY is above -2, or whenever a block was stood on (b); the && binds before the final
		// ||.
		if ((GetChipParam (X+pse1, Y + pse4+1) == 1 || GetChipParam (X+pse1/2, Y + pse4+1) == 1 || GetChipParam (X+pse2/2, Y + pse4+1) == 1 || GetChipParam (X+0, Y + pse4+1) == 1 || GetChipParam (X+pse2, Y + pse4+1) == 1|| 
			GetChipParam (X+pse1, Y + pse4+1) == 4 || GetChipParam (X+pse1/2, Y + pse4+1) == 4 || GetChipParam (X+pse2/2, Y + pse4+1) == 4 || GetChipParam (X+0, Y + pse4+1) == 4 || GetChipParam (X+pse2, Y + pse4+1) == 4 
			||GetChipParam (X+pse1, Y + pse4+1) == 9 || GetChipParam (X+pse1/2, Y + pse4+1) == 9 || GetChipParam (X+pse2/2, Y + pse4+1) == 9 || GetChipParam (X+0, Y + pse4+1) == 9 || GetChipParam (X+pse2, Y + pse4+1) == 9  
			|| GetChipParam (X+pse1, Y + pse4+1) == 10 || GetChipParam (X+pse1/2, Y + pse4+1) == 10 || GetChipParam (X+pse2/2, Y + pse4+1) == 10 || GetChipParam (X+0, Y + pse4+1) == 10 || GetChipParam (X+pse2, Y + pse4+1) == 10
			||GetChipParam (X+pse1, Y + pse4+1) == 3 || GetChipParam (X+pse1/2, Y + pse4+1) == 3 || GetChipParam (X+pse2/2, Y + pse4+1) == 3 || GetChipParam (X+0, Y + pse4+1) == 3 || GetChipParam (X+pse2, Y + pse4+1) == 3 
		        ) && MoveY > -2 || b > '\0') {
			JumpFlag = g.FALSE;
			if (type == g.JIKI) {
				g.DoubleJumpFlag = 0;
			}
		} else if(GetChipParam (X+pse1, Y + pse4+1) == 2 && GetChipParam (X+pse1, Y + pse4+1-2) != 2 || (GetChipParam (X+0, Y + pse4+1) == 2 && GetChipParam (X+0, Y + pse4+1-2) != 2 || GetChipParam (X+pse2, Y + pse4+1) == 2 && GetChipParam (X+pse2, Y + pse4+1-2) != 2)) {
			if (MoveY >= 0) {
				JumpFlag = g.FALSE;
				if (type == g.JIKI) {
					g.DoubleJumpFlag = 0;
				}
			}
		}
		else {
			JumpFlag = g.TRUE;
		}
		// Y is truncated to a whole number after each move; X keeps its fraction.
		Y = (int)(Y);

		return 0;
	}
	/// <summary>
	/// Tests the point moved by (MoveX, MoveY) against solid tile types 1, 4, 9, 10 and 3 and clips
	/// the move to stop 1 pixel outside the tile. Vertical motion wins, so a diagonal move only has
	/// y clipped. Returns 3 down, 4 up, 1 right, 2 left, 0 no hit, and 4 for no motion inside a
	/// solid tile.
	/// </summary>
	public static int MapHitChecku(float X,float Y,ref float MoveX ,ref float MoveY,char HitFlag){
		float NextX = X + MoveX;
		float NextY = Y + MoveY;
		if(GetChipParam(NextX,NextY) == 1 || GetChipParam(NextX,NextY) == 4|| GetChipParam(NextX,NextY) == 9|| GetChipParam(NextX,NextY) == 10|| GetChipParam(NextX,NextY) == 3){
			// Arari is this tile's left or top edge and Sawari the next tile's; e.g. with
			// CHIP_SIZE 32, Y 60 and MoveY 8 reach 68 in the tile starting at 64, so MoveY becomes
			// 64 - 60 - 1 = 3 and the point stops at 63.
			float ArariX = (int)(NextX / CHIP_SIZE)*CHIP_SIZE;
			float SawariX = (int)(NextX / CHIP_SIZE + 1) * CHIP_SIZE;
			float ArariY = (int)(NextY / CHIP_SIZE)*CHIP_SIZE;
			float SawariY = (int)(NextY / CHIP_SIZE + 1) * CHIP_SIZE;
			if (MoveY > 0) {
				MoveY = ArariY - Y - 1;
				return 3;
			} else if (MoveY < 0) {
				MoveY = SawariY - Y + 1;
				return 4;
			} else if (MoveX > 0) {
				MoveX = ArariX - X - 1;
				return 1;
			} else if (MoveX < 0) {
				MoveX = SawariX - X + 1;
				return 2;
			}else {
				return 4;
			}
		}
		return 0;
	}
	/// <summary>
	/// Same clipping as MapHitChecku, plus type 2 one-way tiles: when HitFlag is FALSE and the move
	/// is not upward, the point lands on the tile top only if the tile one pixel above the current
	/// point is not type 2, so a character already inside the platform is not lifted.
	/// </summary>
	public static int MapHitCheck(float X,float Y,ref float MoveX ,ref float MoveY,char HitFlag){
		float NextX = X + MoveX;
		float NextY = Y + MoveY;
		if(GetChipParam(NextX,NextY) == 1 || GetChipParam(NextX,NextY) == 4|| GetChipParam(NextX,NextY) == 9|| GetChipParam(NextX,NextY) == 10|| GetChipParam(NextX,NextY) == 3){
			float ArariX = (int)(NextX / CHIP_SIZE)*CHIP_SIZE;
			float SawariX = (int)(NextX / CHIP_SIZE + 1) * CHIP_SIZE;
			float ArariY = (int)(NextY / CHIP_SIZE)*CHIP_SIZE;
			float SawariY = (int)(NextY / CHIP_SIZE + 1) * CHIP_SIZE;
			if (MoveY > 0) {
				MoveY = ArariY - Y - 1;
				return 3;
			} else if (MoveY < 0) {
				MoveY = SawariY - Y + 1;
				return 4;
			} else if (MoveX > 0) {
				MoveX = ArariX - X - 1;
				return 1;
			} else if (MoveX < 0) {
				MoveX = SawariX - X + 1;
				return 2;
			}else {
				return 4;
			}
		}else if(GetChipParam(NextX,NextY) == 2 && HitFlag == FALSE && MoveY >= 0){
			float ArariY = (int)(NextY / CHIP_SIZE)*CHIP_SIZE;
			if(GetChipParam(NextX,Y-1) != 2){
				MoveY = ArariY - Y - 1;
				return 3;
			}
		}
		return 0;
	}
	/// <summary>
	/// Maps a pixel position to a MapData tile code at row y, column x, returning 0 off the map.
	/// Integer division truncates toward zero, so X from -1 down to -CHIP_SIZE+1 still reads column
	/// 0.
	/// </summary>
	public static int GetChipParam(float X,float Y){
		int x = (int)X / CHIP_SIZE;
		int y = (int)Y / CHIP_SIZE;
		// Rows above the map read as row 0, so a point above the top still sees the top row's
		// tiles.
		if (y < 0)
			y = 0;
		if (y > MAP_WIDTH - 1)
			y = MAP_WIDTH - 1;
	    if(x >= MAP_WIDTH || y >= MAP_HEIGHT || x < 0 || y < 0)
			return 0;
		return MapData[y,x];
	}
	/// <summary>
	/// Turns off every mono, both backgrounds and the player and sets SeaFlag to 0; the next
	/// SpriteReset then hides all their sprites.
	/// </summary>
	public static void DelMono(){
		for(int i = 0 ; i < MAX_MONO ; i++){
			mono [i].OnFlag = '\0';
		}
		bg [0].OnFlag = '\0';
		bg [1].OnFlag = '\0';
		jiki [0].OnFlag = '\0';
		SeaFlag = 0;
	}
}
