/*
 * Holds one game object's position, velocity, animation frame, stats and collision boxes, and
 * pushes its look onto shared Unity sprite objects held in g's arrays, with thisnum choosing the
 * slot. The many DrawSprite and DrawTurnSprite overloads only adjust coordinates, subtracting
 * g.MapX/g.MapY in the -i forms, then all end in DrawFinal or its mirrored twin DrawTurnFinal.
 * Those two methods pick the sprite object by gr and type, then set its scale, rotation, position,
 * sorting order and frame g.sprite[gr][animp]. Because slots are reused, each draw resets scale
 * and rotation left by an earlier object. SetCol turns relative offset boxes into world boxes from
 * px and py, so it must run after Move for them to be current; the SetJump variants start jumps by
 * writing downsp and the flags.
 */
using UnityEngine;

public class Obje
{	
	public float 		px;
	public float 		py;
	public int 		sx;
	public int 		sy;
		
	public float 		bx;			// ƒuƒƒbƒNƒTƒCƒY 
	public float 		by;			// ƒuƒƒbƒNŒ³”
			
	/// <summary>
	/// c1–c3 and a1–a3 are world-space boxes rebuilt by SetCol from the offsets d1–d3 and b1–b3
	/// respectively; the jump methods probe the chip at px, c1.py2 + 1, so c1 must be current.
	/// </summary>
	public Col	 		c1;
	public Col	 		c2;
	public Col	 		c3;
	public Col	 		d1;
	public Col	 		d2;
	public Col	 		d3;
	public Col	 		a1;
	public Col	 		a2;
	public Col	 		a3;
	public Col	 		b1;
	public Col	 		b2;
	public Col	 		b3;
	
	public float 		vx;
	public float 		vy;
	public float 		speed;
	
	/// <summary>
	/// Frame index into g.sprite[gr]; for WIN meter slots it also selects the fixed base bar (0) or
	/// a filled bar.
	/// </summary>
	public int			animp;	
	public int 			animmax;
	public int			animsp;			// [EX]	
	public int[]		animm;
	
	/// <summary>
	/// The char flags here only ever hold 0 or 1 in this class, written as (char)0/(char)1 and
	/// compared with integer literals.
	/// </summary>
	public char	 		OnFlag;			// ’…’n—p1
	public float 		downsp;
	public char	 		JumpFlag;		// ’…’n—p2
	public char	 		JumpFlag2;		// ’…’n—p2
	public char		 	DownJumpFlag;	// –M•¿
	public char 	 	MadFlag;		// –M«
	public char 	 	SyagamiFlag;	// –M–ì
	public char	 		BlockFlag;
	/// <summary>
	/// Index into g.mono of a block, or -1 for none; the jump methods read its GetBlock offset
	/// before clearing it to -1.
	/// </summary>
	public int			blocknum;

	public int			muki;			// [EX]
	public char	 		DFlag;
	public int			dmeter;			// ˆÛ—p1
	public int 			attacknumber;   // samuraid‰ñ‚è”Œ©‚¦n‚ß

	public int 			gr;				// [EX] gr
	public int			hp;
	public int 			maxhp;
	public int			atk;
	public int			def; 			
	public int			def2;
	public int			cri; 			   
	public int 			spd;
	
	/// <summary>
	/// Slot index into g.spr, g.sprwin, g.sprbg and the renderer arrays; it is also added to the
	/// sorting order, so higher slots draw over lower ones within the same band.
	/// </summary>
	public int			thisnum;
	public int			timemeter;	
	
	public int			time1;			// ˆÛ—p2
	public int			time2;			// ˆÛ—p3
	public int			ttime1;			// ˆÛ—p4
	
	public float 		jumppower;		// ‚o‚½‚­
	public float 		gravity;		// ‚·‚ë‚·‚ë
	
	public char 	 	HitStopFlag;	// ƒq[ƒgƒXƒgƒbƒvˆ—
	public int 			hitstopmeter;	// ƒq[ƒgƒXƒgƒbƒvˆ—

	public int 			type;			// [EX] type
	
	/// <summary>
	/// Rotation in degrees, applied negated as the z angle for the rotated shot sprites in
	/// DrawFinal.
	/// </summary>
	public float 		w;			// ‰ñ“]—p

	public int liftmeter;
	
	
	
	// ÅŒãDraw‚·‚é
	public void DrawFinal( float px, float py ){
		// Sparkle scale factor (GKIRAKIRA), or the lift's rotation angle in degrees, later reused
		// in radians; 0 means no pivot offset.
		float r;

		// Background and sea use dedicated objects. The x < 0 check undoes a mirror left by
		// DrawTurnFinal, and order -10 keeps the background behind every band SetSprOrder assigns.
		if( gr == g.GBG ){
			if( g.sprbg[ thisnum ].transform.localScale.x < 0 ){
				g.sprbg[thisnum].transform.localScale = new Vector3( 1f, 1f, 1.0f );
			}
			g.sprbg[thisnum].SetActive(true);
			g.sprbg[thisnum].transform.localPosition = new Vector3( g.repx( px ), g.repy( py ), 0 );
			g.rendererbg[ thisnum ].sortingOrder = -10;
			g.rendererbg[ thisnum ].sprite = g.sprite[ gr ][ animp ] ;
		}
		else if( gr == g.GSEA ){
			// The sea is restretched to 240 wide on every call. Order 5500 places it above the
			// 4000 player order and below the 6000+ band used for type TTAMA.
			g.sprsea.transform.localScale = new Vector3( 240, 1f, 1.0f );
			g.sprsea.SetActive(true);
			g.sprsea.transform.localPosition = new Vector3( g.repx( px ), g.repy( py ), 0 );
			g.renderersea.sortingOrder = 5500;
			g.renderersea.sprite = g.sprite[ gr ][ animp ] ;
		}
		else if( type == g.WIN ){
			if( gr == g.GMETER ){
				// Slots 107 and 108 scale by boss HP over 2000, negated so the sprite is mirrored;
				// bosshp 1000 gives x scale -0.5.
				if( thisnum == 107 || thisnum == 108 ){
					if( animp == 0 ){
						g.sprwin[ thisnum ].transform.localScale = new Vector3( -g.bossmaxhp / 2000f , 1f, 1.0f );
					}
					else{
						g.sprwin[ thisnum ].transform.localScale = new Vector3( -g.bosshp / 2000f , 1f, 1.0f );
					}
				}
				else if( py > 200f ){
					if( animp == 0 ){
						g.sprwin[ thisnum ].transform.localScale = new Vector3( 3f, 1.4f, 1.0f );
					}
					else{
						g.sprwin[ thisnum ].transform.localScale = new Vector3( g.dnmeter / 100f , 1.4f, 1.0f );
					}
				}
				else{
					// Player bars scale by value / 100, so hp 100 gives width 1. Slot 120's base
					// uses maxhp, other slots' bases use maxsp, animp 1 shows hp and higher frames
					// show sp.
					if( animp == 0 ){
						if( thisnum == 120 ){
							g.sprwin[ thisnum ].transform.localScale = new Vector3( g.jiki[0].maxhp / 100f , 1f, 1.0f );
						}
						else{
							g.sprwin[ thisnum ].transform.localScale = new Vector3( g.jiki[0].maxsp / 100f , 1f, 1.0f );
						}
					}
					else if( animp == 1 ){
						g.sprwin[ thisnum ].transform.localScale = new Vector3( g.jiki[0].hp / 100f , 1f, 1.0f );
					}
					else{
						g.sprwin[ thisnum ].transform.localScale = new Vector3( g.jiki[0].sp / 100f , 1f, 1.0f );
					}
				}
			}else if( gr == g.GDANNI ){
				if( py > 200f ){
					g.sprwin[ thisnum ].transform.localScale = new Vector3( 1.4f , 1.4f, 1.0f );
				}else{
					g.sprwin[ thisnum ].transform.localScale = new Vector3( 1f , 1f, 1.0f );
				}

			}
			else if( gr == g.GAPPLEA ){
				g.sprwin[ thisnum ].transform.localScale = new Vector3( 1.3f , 1.3f, 1.0f );
			}
			else if( gr == g.GKIRA ){
				g.sprwin[ thisnum ].transform.localScale = new Vector3( 1.8f , 1.8f, 1.0f );
			}
			else if( gr == g.GFIRELOOP ){
				g.sprwin[ thisnum ].transform.localScale = new Vector3( 2.7f , 2.7f, 1.0f );
			}
			else if( gr == g.GEFBOMB ){
				g.sprwin[ thisnum ].transform.localScale = new Vector3( 3f , 3f, 1.0f );
			}
			else if( gr == g.GTAMAF && g.presentstage == 74  ){
				g.sprwin[ thisnum ].transform.localScale = new Vector3( 2.5f , 2.5f, 1.0f );
			}
			else if( gr == g.GTAMAF && g.presentstage == 84  ){
				g.sprwin[ thisnum ].transform.localScale = new Vector3( 6.5f , 6.5f, 1.0f );
			}
			else if( gr == g.GKIRAKIRA ){
				if( g.jiki[0].starmeter < 30 ){
					// Shrinks linearly over the last 30 ticks as starmeter counts down: starmeter 15
					// gives r 0.5, so scale 1.1.
					r = 1f - ( float )( 30f - g.jiki[0].starmeter )/ ( 30f );
					g.sprwin[ thisnum ].transform.localScale = new Vector3( 2.2f *r, 2.2f *r, 1.0f );
				}
				else{
					g.sprwin[ thisnum ].transform.localScale = new Vector3( 2.2f , 2.2f, 1.0f );
				}
			}
			else if( gr == g.GDASHEF ){
				g.sprwin[ thisnum ].transform.localScale = new Vector3( -1f , 1f, 1.0f );
				// Mirrored by default, and unmirrored only while a boss is active and
				// g.mono[g.bossnum] faces RIGHT.
				if( g.BossFlag && g.mono[g.bossnum].muki == g.RIGHT ){
					g.sprwin[ thisnum ].transform.localScale = new Vector3( 1f , 1f, 1.0f );
				}
			}
			else if( gr == g.GFAILED ){
				g.sprwin[ thisnum ].transform.localScale = new Vector3( 1.6f , 1.6f, 1.0f );
			}
			else if( gr == g.GDCBACK ){
				g.sprwin[ thisnum ].transform.localScale = new Vector3( 300f , 1f, 1.0f );
			}
			else if( gr == g.GDARK ){
				g.sprwin[ thisnum ].transform.localScale = new Vector3( 7f , 7f, 1.0f );
			}
			else{
				// The scale is written only when it differs, which avoids reassigning it every
				// frame.
				if( g.sprwin[ thisnum ].transform.localScale.x != 1f || g.sprwin[ thisnum ].transform.localScale.y != 1f ){
					g.sprwin[ thisnum ].transform.localScale = new Vector3( 1f, 1f, 1.0f );
				}
			}
			// Each star spins at a rate set by its slot: at timemeterall 30, slot 18 turns 30
			// degrees, slot 15 stays still, and slots below 15 turn the other way.
			if( gr == g.GSTAR ){
				g.sprwin[ thisnum ].transform.rotation = Quaternion.Euler( 0f, 0f, g.timemeterall * ( thisnum - 15 )/ 3f );
			}
			else if( gr == g.GTAMAE ){
				g.sprwin[ thisnum ].transform.rotation = Quaternion.Euler( 0f, 0f, -90f );
			}
			else{
				g.sprwin[ thisnum ].transform.rotation = Quaternion.Euler( 0f, 0f, 0f );
			}
			g.sprwin[thisnum].SetActive(true);
			g.sprwin[thisnum].transform.localPosition = new Vector3( g.repx( px ), g.repy( py ), 0 );
			// GDARK sits at 2400, under the 2500+ item and 3000+ TEKI bands, while other WIN slots
			// use 10000 + thisnum.
			if( gr == g.GDARK ){
				g.rendererwin[ thisnum ].sortingOrder = 2400;
			}
			else{
				g.rendererwin[ thisnum ].sortingOrder = 10000 + thisnum;
			}
			g.rendererwin[ thisnum ].sprite = g.sprite[ gr ][ animp ] ;
		}
		else if( type == g.JIKI ){
			// The player has one object, g.sprj, with a fixed order of 4000; SetSprOrder's JIKI
			// band is only used for Objes drawn through g.spr.
			if( g.sprj.transform.localScale.x < 0 ){
				g.sprj.transform.localScale = new Vector3( 1f, 1f, 1.0f );
			}
			g.sprj.SetActive(true);
			g.sprj.transform.localPosition = new Vector3( g.repx( px ), g.repy( py ), 0 );
			g.rendererj.sortingOrder = 4000;
			g.rendererj.sprite = g.sprite[ gr ][ animp ] ;
		}

		else{
			// Only x is checked, but y is reset along with it. The gr checks below are independent
			// ifs, so a later match overrides an earlier one.
			if( g.spr[thisnum].transform.localScale.x != 1f ){
				g.spr[thisnum].transform.localScale = new Vector3( 1f, 1f, 1.0f );
			}

			if( gr == g.GSTARBOMB ){
				// Grows with timemeter: 15 gives scale 1.5 and 30 gives 2.
				g.spr[thisnum].transform.localScale = new Vector3(1f+timemeter/30f, 1f+timemeter/30f, 1.0f );
			}
			if( gr == g.GAPPLEA  || gr == g.GAPPLEB ){
				g.spr[ thisnum ].transform.localScale = new Vector3( 1.5f , 1.5f, 1.0f );
			}
			if( gr == g.GTAMAJC || gr == g.GTAMAHD ){
				g.spr[ thisnum ].transform.localScale = new Vector3( 1.5f , 1.5f, 1.0f );
			}
			if( gr == g.GTAMAEC ){
				g.spr[ thisnum ].transform.localScale = new Vector3( 2f , 2f, 1.0f );
			}
			// Overrides the 1.5 set just above when a GTAMAHD object is of type TTAMA.
			if( gr == g.GTAMAHD && type == g.TTAMA ){
				g.spr[ thisnum ].transform.localScale = new Vector3( 4f , 4f, 1.0f );
			}
			if( gr == g.GEFBOMB ){
				g.spr[ thisnum ].transform.localScale = new Vector3( 3f , 3f, 1.0f );
			}
			// r stays 0 unless the lift branch sets it, which keeps the pivot offset below off for
			// every other sprite.
			r = 0f;
			// TTAMA shots turn by -w, except GTAMAA, GTAMAJC and GTAMABOMB, which fall through to
			// the next tests. On stages 74 and 84, GTAMAE with ttime1 1111 is fixed at -90 here,
			// but at +90 when not TTAMA.
			if( type == g.TTAMA && gr != g.GTAMAA && gr != g.GTAMAJC && gr != g.GTAMABOMB ){
				if( gr == g.GTAMAE && ( g.presentstage == 74 || g.presentstage == 84) && ttime1 == 1111 ){
					g.spr[thisnum].transform.rotation = Quaternion.Euler( 0f, 0f, -90 );
				}
				else{
					g.spr[thisnum].transform.rotation = Quaternion.Euler( 0f, 0f, -w );
				}
			}
			else if( gr == g.GTAMABS || gr == g.GTAMAHD || gr == g.GTAMAURV ||  gr == g.GTAMAE ){
				if( gr == g.GTAMAE && ( g.presentstage == 74 || g.presentstage == 84) && ttime1 == 1111 ){
					g.spr[thisnum].transform.rotation = Quaternion.Euler( 0f, 0f, 90 );
				}
				else{
					g.spr[thisnum].transform.rotation = Quaternion.Euler( 0f, 0f, -w );
				}
			}else if( gr == g.MAP20 && animp >= 18 && liftmeter >= 40 ){
				if( liftmeter < 45 ){
					r = -18 * ( liftmeter - 40 );
					g.spr[thisnum].transform.rotation = Quaternion.Euler( 0f, 0f, -18 * ( liftmeter - 40 ) );
				}
				else if( liftmeter < 65 ){
					r = -90;
					g.spr[thisnum].transform.rotation = Quaternion.Euler( 0f, 0f, -90 );
				}
				else {
					r = -90 + 18 * ( liftmeter - 65 );
					g.spr[thisnum].transform.rotation = Quaternion.Euler( 0f, 0f, -90 + 18 * ( liftmeter - 65 ) );
				}
			}
			else{
				g.spr[thisnum].transform.rotation = Quaternion.Euler( 0f, 0f, 0f );
			}
			g.spr[thisnum].SetActive(true);
			// When tilted, the position is shifted so the turn looks pivoted: at -90 degrees, x
			// moves by -28 and y by +28.
			if( r == 0f ){
				g.spr[thisnum].transform.localPosition = new Vector3( g.repx( px ), g.repy( py ), 0 );
			}
			else{
				r = r * g.PAI / 180f;
				g.spr[thisnum].transform.localPosition = new Vector3( g.repx( px - 28f *( 1 - ( float)Mathf.Cos(r) ) ), g.repy( py - 28f * (float)Mathf.Sin( r ) ), 0 );
			}
			SetSprOrder();
			g.renderer[ thisnum ].sprite = g.sprite[ gr ][ animp ] ;
		}
	}
	/// <summary>
	/// Orders by type band plus thisnum: MAP 1000, BLOCK 2000, ITEM 2500 (GASSETALL fixed at 3900),
	/// TEKI 3000, EFFECT 3300, JIKI 4000, JTAMA 5000, TTAMA 6000, anything else 0. GGOALMETER then
	/// overrides the result with 3700 + thisnum. Bands overlap for large slots: BLOCK slot 600 gets
	/// 2600, above ITEM slot 50 at 2550.
	/// </summary>
	public void SetSprOrder(){
		// ƒIƒuƒWƒFƒNƒgID‚ÉŠ„‚èU‚éƒI[ƒ_[‚ðÝ’è‚·‚é
		if( type == g.MAP ){
			g.renderer[ thisnum ].sortingOrder = 1000 + thisnum;
		}
		else if( type == g.BLOCK ){
			g.renderer[ thisnum ].sortingOrder = 2000 + thisnum;
		}
		else if( type == g.ITEM ){
			if( gr == g.GASSETALL ){
				g.renderer[ thisnum ].sortingOrder = 3900;
			}
			else{
				g.renderer[ thisnum ].sortingOrder = 2500 + thisnum;
			}
		}
		else if( type == g.TEKI ){
			g.renderer[ thisnum ].sortingOrder = 3000 + thisnum;
		}
		else if( type == g.EFFECT ){
			g.renderer[ thisnum ].sortingOrder = 3300 + thisnum;
		}
		else if( type == g.JIKI ){
			g.renderer[ thisnum ].sortingOrder = 4000 + thisnum;
		}
		else if( type == g.JTAMA ){
			g.renderer[ thisnum ].sortingOrder = 5000 + thisnum;
		}
		else if( type == g.TTAMA ){
			g.renderer[ thisnum ].sortingOrder = 6000 + thisnum;
		}
		else{
			g.renderer[ thisnum ].sortingOrder = 0 + thisnum;			
		}

		if( gr == g.GGOALMETER ){
			g.renderer[ thisnum ].sortingOrder = 3700 + thisnum;
		}
	}
	/// <summary>
	/// Mirror of DrawFinal. It flips x scale to -1 only when it is positive, does not apply
	/// DrawFinal's per-gr WIN scales, and always zeroes rotation on the g.spr path.
	/// </summary>
	public void DrawTurnFinal( float px, float py ){
		if( gr == g.GBG ){
			if( g.sprbg[ thisnum ].transform.localScale.x > 0 ){
				g.sprbg[thisnum].transform.localScale = new Vector3( -1f, 1f, 1.0f );
			}
			g.sprbg[thisnum].SetActive(true);
			g.sprbg[thisnum].transform.localPosition = new Vector3( g.repx( px ), g.repy( py ), 0 );
			g.rendererbg[ thisnum ].sortingOrder = -10;
			g.rendererbg[ thisnum ].sprite = g.sprite[ gr ][ animp ] ;
		}
		else if( gr == g.GSEA ){
			// The sea becomes -1 wide here, and DrawFinal restores the 240 width on its next call.
			if( g.sprsea.transform.localScale.x > 0 ){
				g.sprsea.transform.localScale = new Vector3( -1f, 1f, 1.0f );
			}
			g.sprsea.SetActive(true);
			g.sprsea.transform.localPosition = new Vector3( g.repx( px ), g.repy( py ), 0 );
			g.renderersea.sortingOrder = 5500;
			g.renderersea.sprite = g.sprite[ gr ][ animp ] ;
		}
		else if( type == g.WIN ){
			// GBOSSWALL is flipped vertically instead of horizontally.
			if( g.sprwin[ thisnum ].transform.localScale.x > 0 ){
				if( gr == g.GBOSSWALL ){
					g.sprwin[ thisnum ].transform.localScale = new Vector3( 1f , -1f, 1f );
				}
				else{
					g.sprwin[ thisnum ].transform.localScale = new Vector3( -1f , 1f, 1.0f );
				}
			}
			// Applied after the flip, so GTAMAHD ends at -4 whatever its earlier scale.
			if( gr == g.GTAMAHD ){
				g.sprwin[ thisnum ].transform.localScale = new Vector3( -4f , 4f, 1.0f );
			}
			g.sprwin[thisnum].SetActive(true);
			g.sprwin[thisnum].transform.localPosition = new Vector3( g.repx( px ), g.repy( py ), 0 );
			if( gr == g.GSTAR ){
				g.sprwin[ thisnum ].transform.rotation = Quaternion.Euler( 0f, 0f, g.timemeterall * ( thisnum - 15 )/ 3f );
			}
			else if( gr == g.GTAMAE ){
				g.sprwin[ thisnum ].transform.rotation = Quaternion.Euler( 0f, 0f, -90f );
			}
			else{
				g.sprwin[ thisnum ].transform.rotation = Quaternion.Euler( 0f, 0f, 0f );
			}
			g.rendererwin[ thisnum ].sortingOrder = 10000 + thisnum;
			g.rendererwin[ thisnum ].sprite = g.sprite[ gr ][ animp ] ;
		}
		else if( type == g.JIKI ){
			if( g.sprj.transform.localScale.x > 0 ){
				g.sprj.transform.localScale = new Vector3( -1f, 1f, 1.0f );
			}
			g.sprj.SetActive(true);
			g.sprj.transform.localPosition = new Vector3( g.repx( px ), g.repy( py ), 0 );
			g.rendererj.sortingOrder = 4000;
			g.rendererj.sprite = g.sprite[ gr ][ animp ] ;
		}

		else{
			g.spr[thisnum].transform.rotation = Quaternion.Euler( 0f, 0f, 0f );
			if( g.spr[thisnum].transform.localScale.x > 0 ){
				g.spr[thisnum].transform.localScale = new Vector3( -1f, 1f, 1.0f );
			}	
			g.spr[thisnum].SetActive(true);
			g.spr[thisnum].transform.localPosition = new Vector3( g.repx( px ), g.repy( py ), 0 );
			SetSprOrder();
			g.renderer[ thisnum ].sprite = g.sprite[ gr ][ animp ] ;
		}
	}
	 /// <summary>
	 /// Uses px and py as given, without subtracting g.MapX/g.MapY.
	 /// </summary>
	 public void DrawSprited(){
		DrawFinal( px, py );
	 }
	 public void DrawTurnSprited(){
		DrawTurnFinal( px, py );
	}
	/// <summary>
	/// Subtracts the map scroll g.MapX/g.MapY from the object's own position.
	/// </summary>
	public void DrawSpritei(){
		DrawFinal( px -g.MapX, py - g.MapY );
	}
	public void DrawTurnSpritei(){
		DrawTurnFinal( px -g.MapX, py - g.MapY );
	}
	/// <summary>
	/// The parameters shadow the fields, so callers choose the world point to draw from.
	/// </summary>
	public void DrawSpritei( float px, float py ){
		DrawFinal( px -g.MapX, py - g.MapY );
	}
	public void DrawTurnSpritei( float px, float py ){
		DrawTurnFinal( px -g.MapX, py - g.MapY );
	}
	 /// <summary>
	 /// w and s are ignored, as in every overload below that takes them; p is ignored as well.
	 /// </summary>
	 public void DrawSprite( float w, float s ){
		DrawSpritei();
	 }
	 public void DrawSpritep( int p, float w, float s, int sax, int say ){
		DrawSpritei( px + sax, py + say );
	 }
	 /// <summary>
	 /// Calls the mirrored draw and subtracts both offsets.
	 /// </summary>
	 public void DrawTurnSpritep( int p, float w, float s, int sax, int say ){
		DrawTurnSpritei( px - sax, py - say );
	 }

	public void DrawSprite(){
		DrawSpritei( px, py );
	}
	public void DrawTurnSprite(){
		DrawTurnSpritei( px, py );
	}
	/// <summary>
	/// Produces the same output as DrawSprite().
	/// </summary>
	public void DrawReverseSprite(){
		DrawSpritei( px, py );
	}
	public void DrawRollSprite(){
		DrawSpritei( px, py );
	}
	public void DrawSprite(int sax, int say ){
		DrawSpritei( px + sax, py + say );
	}
	/// <summary>
	/// Subtracts sax but adds say, whereas the four-argument mirrored overloads subtract both.
	/// </summary>
	public void DrawTurnSprite(int sax, int say ){
		DrawTurnSpritei( px - sax, py + say );
	}
	public void DrawTurnSprite(float w, float s ){
		DrawTurnSpritei( px, py );
	}
	public void DrawSprite(float w, float s, int sax, int say ){
		DrawSpritei( px + sax, py + say );
	}
	public void DrawTurnSprite(float w, float s, int sax, int say ){
		DrawTurnSpritei( px - sax, py - say );
	}
	// ‚©‚È‚èÈŒ¸‚µ‚½“–‚½‚è”»’èƒŠƒZƒbƒgŠÖ”
	public void SetCol(){
		// A TEKI uses its offsets as stored when muki is LEFT, and other types when muki is RIGHT;
		// any other muki mirrors them. Mirroring negates and swaps the x edges so px1 ≤ px2 still
		// holds: d1 from -10 to 20 at px 100 becomes 80 to 110. Y offsets are never mirrored.
		if( type == g.TEKI ){
			if( muki == g.LEFT ){
				c1.px1 = px + d1.px1;
				c1.px2 = px + d1.px2;
				c1.py1 = py + d1.py1;
				c1.py2 = py + d1.py2;
				c2.px1 = px + d2.px1;
				c2.px2 = px + d2.px2;
				c2.py1 = py + d2.py1;
				c2.py2 = py + d2.py2;
				c3.px1 = px + d3.px1;
				c3.px2 = px + d3.px2;
				c3.py1 = py + d3.py1;
				c3.py2 = py + d3.py2;			
	
				a1.px1 = px + b1.px1;
				a1.px2 = px + b1.px2;
				a1.py1 = py + b1.py1;
				a1.py2 = py + b1.py2;
				a2.px1 = px + b2.px1;
				a2.px2 = px + b2.px2;
				a2.py1 = py + b2.py1;
				a2.py2 = py + b2.py2;
				a3.px1 = px + b3.px1;
				a3.px2 = px + b3.px2;
				a3.py1 = py + b3.py1;
				a3.py2 = py + b3.py2;
			}
			else{
				c1.px1 = px - d1.px2;
				c1.px2 = px - d1.px1;
				c1.py1 = py + d1.py1;
				c1.py2 = py + d1.py2;
				c2.px1 = px - d2.px2;
				c2.px2 = px - d2.px1;
				c2.py1 = py + d2.py1;
				c2.py2 = py + d2.py2;
				c3.px1 = px - d3.px2;
				c3.px2 = px - d3.px1;
				c3.py1 = py + d3.py1;
				c3.py2 = py + d3.py2;
	
				a1.px1 = px - b1.px2;
				a1.px2 = px - b1.px1;
				a1.py1 = py + b1.py1;
				a1.py2 = py + b1.py2;
				a2.px1 = px - b2.px2;
				a2.px2 = px - b2.px1;
				a2.py1 = py + b2.py1;
				a2.py2 = py + b2.py2;
				a3.px1 = px - b3.px2;
				a3.px2 = px - b3.px1;
				a3.py1 = py + b3.py1;
				a3.py2 = py + b3.py2;
			}
		}
		else{
			if( muki == g.RIGHT ){
				c1.px1 = px + d1.px1;
				c1.px2 = px + d1.px2;
				c1.py1 = py + d1.py1;
				c1.py2 = py + d1.py2;
				c2.px1 = px + d2.px1;
				c2.px2 = px + d2.px2;
				c2.py1 = py + d2.py1;
				c2.py2 = py + d2.py2;
				c3.px1 = px + d3.px1;
				c3.px2 = px + d3.px2;
				c3.py1 = py + d3.py1;
				c3.py2 = py + d3.py2;			
	
				a1.px1 = px + b1.px1;
				a1.px2 = px + b1.px2;
				a1.py1 = py + b1.py1;
				a1.py2 = py + b1.py2;
				a2.px1 = px + b2.px1;
				a2.px2 = px + b2.px2;
				a2.py1 = py + b2.py1;
				a2.py2 = py + b2.py2;
				a3.px1 = px + b3.px1;
				a3.px2 = px + b3.px2;
				a3.py1 = py + b3.py1;
				a3.py2 = py + b3.py2;
			}
			else{
				c1.px1 = px - d1.px2;
				c1.px2 = px - d1.px1;
				c1.py1 = py + d1.py1;
				c1.py2 = py + d1.py2;
				c2.px1 = px - d2.px2;
				c2.px2 = px - d2.px1;
				c2.py1 = py + d2.py1;
				c2.py2 = py + d2.py2;
				c3.px1 = px - d3.px2;
				c3.px2 = px - d3.px1;
				c3.py1 = py + d3.py1;
				c3.py2 = py + d3.py2;
	
				a1.px1 = px - b1.px2;
				a1.px2 = px - b1.px1;
				a1.py1 = py + b1.py1;
				a1.py2 = py + b1.py2;
				a2.px1 = px - b2.px2;
				a2.px2 = px - b2.px1;
				a2.py1 = py + b2.py1;
				a2.py2 = py + b2.py2;
				a3.px1 = px - b3.px2;
				a3.px2 = px - b3.px1;
				a3.py1 = py + b3.py1;
				a3.py2 = py + b3.py2;
			}
		}
	}
	// “–‚½‚è”»’è‚ðŒ©‚é
	public void DrawCollision(){
		if( g.ColFlag == true && type != g.MAP ){
		}
	}

	// ˆÚ“®
	public void Move(){
		// Moves by one step of velocity; the collision boxes stay stale until SetCol runs.
		px = px + vx;
		py = py + vy;	
	}
	public void SetJump(){
		// Acts only while JumpFlag is 0. A DownJumpFlag of 1 drops the object down through a block
		// instead of jumping: a block oby of 4 gives downsp 4.1 and moves py down by 27.
		if( JumpFlag == 0 ){
			if( DownJumpFlag == 1 ){
				float ox = 0f;
				float oby = 0f;
				if( blocknum != -1 ){
					g.mono[ blocknum ].GetBlock( ref ox, ref oby );
				}
				else{
					ox = 0f;
					oby = 0f;
				}
				JumpFlag = (char)1;
				downsp = 2.1f + oby *0.5f; 
				py = py + 23f + oby;
				DownJumpFlag = (char)0;
				blocknum = -1;
			}
			else{			
				// Sets MadFlag when the chip at px, c1.py2 + 1 has parameter 3. The player jumps
				// at 0.53 strength in the sea, so jumppower 10 gives downsp -5.3.
				if( g.GetChipParam( px, c1.py2 + 1 ) == 3 ){
					MadFlag = (char)1;
				}
				else{
					MadFlag = (char)0;
				}
				if( g.JSeaFlag > 0 && type == g.JIKI ){
					downsp = -jumppower * 0.53f;
				}
				else{
					downsp = -jumppower;
				}
				if( BlockFlag > 0 ){
					BlockFlag = (char)0;		// ƒuƒƒbƒN‚Ìã‚©‚ç‰º‚Ü‚Å‚Ê‚¯‚½ó‘Ô‚Í‚Ù‚©‚ÉŽ©—R‚É‚·‚é
				}
				blocknum = -1;
				JumpFlag = (char)1;
				JumpFlag2 = (char)1;
			}
		}
		// ƒŠƒs[ƒgƒWƒƒƒ“ƒv
		else if( type == g.JIKI && ( g.jikimeter == g.MOEKA && g.DoubleJumpFlag == 0 ) ){
			if( g.GetChipParam( px, c1.py2 + 1 ) == 3 ){
				MadFlag = (char)1;
			}
			else{
				MadFlag = (char)0;
			}
			if( g.JSeaFlag > 0 && type == g.JIKI ){
				downsp = -jumppower * 0.8f * 0.53f;
			}
			else{
				downsp = -jumppower * 0.8f;
			}
			if( BlockFlag > 0 ){
				BlockFlag = (char)0;		// ƒuƒƒbƒN‚Ìã‚©‚ç‰º‚Ü‚Å‚Ê‚¯‚½ó‘Ô‚Í‚Ù‚©‚ÉŽ©—R‚É‚·‚é
			}
			blocknum = -1;
			JumpFlag = (char)1;
			JumpFlag2 = (char)1;
		}
	}
	/// <summary>
	/// The parameter shadows the jumppower field. The normal branch leaves JumpFlag and JumpFlag2
	/// at 0, so a later call can start another jump.
	/// </summary>
	public void SetJump( float jumppower ){
		if( JumpFlag == 0 ){
			if( DownJumpFlag == 1 ){
				float ox = 0f;
				float oby = 0f;
				if( blocknum != -1 ){
					g.mono[ blocknum ].GetBlock( ref ox, ref oby );
				}
				else{
					ox = 0f;
					oby = 0f;
				}
				JumpFlag = (char)1;
				downsp = 2.1f + oby *0.5f; 
				py = py + 23f + oby;
				DownJumpFlag = (char)0;
				blocknum = -1;
			}
			else{
				if( g.GetChipParam( px, c1.py2 + 1 ) == 3 ){
					MadFlag = (char)1;
				}
				else{
					MadFlag = (char)0;
				}
				if( g.JSeaFlag > 0 && type == g.JIKI ){
					downsp = -jumppower * 0.53f;
				}
				else{
					downsp = -jumppower;
				}
				if( BlockFlag > 0 ){
					BlockFlag = (char)0;		// ƒuƒƒbƒN‚Ìã‚©‚ç‰º‚Ü‚Å‚Ê‚¯‚½ó‘Ô‚Í‚Ù‚©‚ÉŽ©—R‚É‚·‚é
				}
				blocknum = -1;
				JumpFlag = (char)0;
				JumpFlag2 = (char)0;
			}
		}
	}	
	/// <summary>
	/// Jumps regardless of JumpFlag; water counts when the body is below the surface or less than 32
	/// units above it.
	/// </summary>
	public void SetAirJump( float jumppower ){
		if( DownJumpFlag == 1 ){
			float ox = 0f;
			float oby = 0f;
			if( blocknum != -1 ){
				g.mono[ blocknum ].GetBlock( ref ox, ref oby );
			}
			else{
				ox = 0f;
				oby = 0f;
			}
			JumpFlag = (char)1;
			downsp = 2.1f + oby *0.5f; 
			py = py + 23f + oby;
			DownJumpFlag = (char)0;
			blocknum = -1;
		}
		else{			
			if( g.GetChipParam( px, c1.py2 + 1 ) == 3 ){
				MadFlag = (char)1;
			}
			else{
				MadFlag = (char)0;
			}
			// Unlike SetJump, this tests g.SeaFlag and the object's height against g.seameter
			// instead of g.JSeaFlag.
			if( g.SeaFlag > 0 && py + 32f >= g.seameter && type == g.JIKI ){
				downsp = -jumppower * 0.53f;
			}
			else{
				downsp = -jumppower;
			}
			if( BlockFlag > 0 ){
				BlockFlag = (char)0;		// ƒuƒƒbƒN‚Ìã‚©‚ç‰º‚Ü‚Å‚Ê‚¯‚½ó‘Ô‚Í‚Ù‚©‚ÉŽ©—R‚É‚·‚é
			}
			blocknum = -1;
			JumpFlag = (char)1;
			JumpFlag2 = (char)1;
		}
	}
}
