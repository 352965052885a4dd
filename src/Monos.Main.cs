/*
 * Per-frame work of the game objects. MoveMain moves shots, enemies and effects and turns off
 * those too far outside the camera. HitMain settles this object's contacts: player shots against
 * enemies, enemy touches and enemy shots against the player g.jiki[0], springs, the goal and
 * items. It marks a beaten enemy DEAD, or the boss in g.bossnum DEADBOSS, whose counter
 * g.deadbossmeter MoveDieBoss advances up to the clear fade. BossMove drives a boss on a repeating
 * 240-frame script, and all shared state goes through g.
 */
using UnityEngine;

public partial class Monos : Obje
{
    /// <summary>
    /// Slots with DataFlag set are templates and are never drawn.
    /// </summary>
    public void DrawMain()
    {
        // テンプレートは描かない
        if(DataFlag==0) DrawSub();
    }

    public void MoveMain()
    {
        timemeter++;
        if(shotdamagemeter>0) shotdamagemeter--;
        if(type==g.JTAMA || type==g.TTAMA)
        {
            // Shots fly on the velocity Set gave them and are removed by the margin Shot uses.
            Move();
            int CUT=192;
            // A shot is turned off once it leaves the view grown by 192 pixels on every side.
            if(!(px>=g.MapX-CUT && px<=g.MapX+g.SCREEN_WIDTH_W+CUT && py>=g.MapY-CUT && py<=g.MapY+g.SCREEN_HEIGHT+CUT)) OnFlag='\0';
        }
        else
        {
            MoveSub();
            // Enemies with BHFlag set fall under gravity and move against the map through
            // CharMovek; everything else moves by Move.
            if(type==g.TEKI && BHFlag!=0)
            {
                downsp+=gravity;
                g.CharMovek(ref px,ref py,ref downsp,vx,downsp,ref d1,ref JumpFlag,ref BlockFlag,ref blocknum,type,thisnum);
            }
            else Move();
            // Enemies that are not map objects are removed 320 pixels off screen.
            int CUT=320;
            // Enemies with MapFlag set stay however far off screen they go.
            if(type==g.TEKI && MapFlag==0 && !(px>=g.MapX-CUT && px<=g.MapX+g.SCW+CUT && py>=g.MapY-CUT && py<=g.MapY+g.SCREEN_HEIGHT+CUT)) OnFlag='\0';
            // 爆発エフェクトはtime2で消える
            if(gr==g.GSTARBOMB && timemeter>=time2) OnFlag='\0';
        }
        SetCol();
    }

    public void HitMain()
    {
        int i;
        // Each hit costs the player 10 HP and gives 60 frames of invincibility.
        int DAMAGE=10;
        int MUTEKI=60;
        bool hurt=false;

        //自機の弾→敵
        if(type==g.JTAMA)
        {
            for(i=0;i<g.MAX_MONO;i++)
            {
                Monos m=g.mono[i];
                // Each player shot checks the whole mono array, and only live, non-template
                // enemies whose c1 box meets the shot's are hit.
                if(m.OnFlag==1 && m.type==g.TEKI && m.DataFlag==0 && g.Collision(c1,m.c1)>0)
                {
                    // Clones (hp above 100000) take no damage.
                    if(m.hp<=100000) m.hp-=atk;
                    // Starts a 10-frame count that MoveMain takes down.
                    m.shotdamagemeter=10;
                    g.PlaySE(g.WHIT);
                    if(i==g.bossnum) g.BossDamageVoice(1);
                    if(m.hp<=0)
                    {
                        // The boss goes to DEADBOSS and restarts g.deadbossmeter for MoveDieBoss;
                        // the explosion below gets time2 30, so MoveMain removes it 30 frames on.
                        if(i==g.bossnum) { m.OnFlag=(char)g.DEADBOSS; g.deadbossmeter=0; }
                        else { m.OnFlag=(char)g.DEAD; g.ZakoVoice(); }
                        // 撃破の爆発 (30 frames)
                        g.mono[count].Set(m.px,m.py,g.EFFECT,g.GSTARBOMB,animm,16,1,0,'\0',0,'\0',0f,0f,
                            0f,0f,0f,0f,0f,0f,0f,0f,'\0',0f,0f,0f,0f,0f,0f,
                            30,0,'\0',0,0,0f,0f,0,0,0,0,0,
                            0f,0f,0f,0f,0f,0f,0,0,0,0,0,0,0,1,0);
                    }
                    // 爆発以外の弾は当たると消える
                    if(gr!=g.GEFBOMB) { OnFlag='\0'; break; }
                }
            }
        }

        //敵→自機
        if(type==g.TEKI && OnFlag==1 && g.jiki[0].OnFlag==1 && g.Collision(a1,g.jiki[0].a1)>0)
        {
            //踏みつけ
            if(g.jiki[0].downsp>0 && g.jiki[0].py<py)
            {
                // A stomp needs the player falling (downsp above 0) and above the enemy, with py
                // growing downward; it bounces the player and does not harm the enemy.
                g.jiki[0].SetAirJump(g.jiki[0].jumppower);
                g.PlaySE(g.WFUMI);
                g.FumiVoice();
            }
            else hurt=true;
        }
        //敵の弾→自機
        if(type==g.TTAMA && g.jiki[0].OnFlag==1 && g.Collision(a1,g.jiki[0].a1)>0) hurt=true;
        // Damage needs both mutekimeter and starmeter at zero, so from 100 hp ten hits at least 60
        // frames apart bring the player down.
        if(hurt && g.jiki[0].mutekimeter==0 && g.jiki[0].starmeter==0)
        {
            g.jiki[0].hp-=DAMAGE;
            g.jiki[0].mutekimeter=MUTEKI;
            g.stagescore.damagenum++;
            g.PlaySE(g.WDAMAGE);
            g.DamageVoice();
            // Only enemy shots that hurt are used up, and GEFBOMB shots remain.
            if(type==g.TTAMA && gr!=g.GEFBOMB) OnFlag='\0';
        }

        //バネ
        if(gr==g.GBANE && g.jiki[0].downsp>0 && g.Collision(c1,g.jiki[0].c1)>0)
        {
            // A spring works only while the player falls, and it launches with 16 whatever
            // jumppower is.
            g.jiki[0].SetAirJump(16f);
            dmeter=16;
            g.PlaySE(g.WBANE);
            g.BaneJumpVoice();
        }

        //ゴール: the clear comes 90 frames after the touch
        if(gr==g.GGOAL)
        {
            // GoalFlag lets only the first touch count.
            if(g.GoalFlag==0 && g.Collision(c1,g.jiki[0].c1)>0)
            {
                g.GoalFlag=(char)1;
                g.GoalVoice();
                attackmeter=1;
            }
            // The touch frame sets 1 and this line raises it to 2 at once, so 90 comes 88 frames
            // after the touch.
            if(attackmeter>0) attackmeter++;
            if(attackmeter==90)
            {
                g.LoadClearVoicet();
                g.WindowFlag=g.FADEOUT; g.WindowFlag2=g.WCLEAR; g.windowmeter=0;
            }
        }

        //アイテム
        if(type==g.ITEM && g.Collision(c1,g.jiki[0].c1)>0)
        {
            // Medals pick their kind by color % 8, so color 11 counts as kind 3.
            if(gr==g.GCOINA)		{ g.stagescore.coina++; g.PlaySE(g.WCOIN1); g.ItemGetVoice1(); }
            else if(gr==g.GCOINB)	{ g.stagescore.coinb++; g.PlaySE(g.WCOIN2); g.ItemGetVoice3(); }
            else if(gr==g.GAPPLEA || gr==g.GAPPLEB)	{ g.stagescore.apple++; g.PlaySE(g.WRINNGO); g.ItemGetVoice4(); }
            else if(gr==g.GMEDIA)	{ g.items.media[color%8]++; g.items.mega+=g.items.mediamega[color%8]; g.PlaySE(g.WMEDIA); g.ItemGetVoice2(); }
            else if(gr==g.GUKANN)	{ g.items.ukann++; g.items.stageitem[g.presentstage]=1; g.PlaySE(g.WUKANN); g.ItemGetVoice5(); }
            else if(gr==g.GLIFEUP)	{ g.items.lifeup++; g.items.stageitem[g.presentstage]=1; g.PlaySE(g.WLIFEUP); g.ItemGetVoice5(); }
            else if(gr==g.GCITEM)	{ g.IcharFlag=1; g.icharmeter=0; g.PlaySE(g.WKIRA); g.ItemGetVoice2(); }
            else return;
            // Only recognised items get here, and other items stay in place.
            OnFlag='\0';
        }
    }

    public void MoveDie()
    {
        OnFlag='\0';
    }

    public void MoveDieBoss()
    {
        // The clear fade starts 120 frames after the boss falls.
        g.deadbossmeter++;
        // The first frame plays the voice and raises the goal and perfect flags; the clear fade
        // waits for frame 120.
        if(g.deadbossmeter==1)
        {
            g.BossDieVoice();
            g.vbdie=1;
            g.GoalFlag=(char)1;
            g.PerfectFlag=1;
        }
        if(g.deadbossmeter==120)
        {
            g.LoadClearVoicet();
            g.WindowFlag=g.FADEOUT; g.WindowFlag2=g.WCLEAR; g.windowmeter=0;
            g.vbdie=0;
        }
    }

    public void BossMove()
    {
        // 登場演出中は動かない
        if(g.BossStageStartFlag) { vx=0; return; }
        // From t: at 20 it walks at 3, at 80 it stops, at 120 it fires, at 180 it jumps with 8 and
        // moves at 4, and at 236 it stops until the next round's 20.
        g.btimemeter++;
        // A 240-frame round: walk to the player, a 3-way aimed volley, a jump.
        int t=g.btimemeter%240;
        if(t==20) { gravity=0.3f; vx0=3; }
        if(t==80) { vx0=0; }
        if(t==120) { BossShot(2,5f,3,0,30,g.GTAMAA,0,0,0,0,0,0); }	//-- 自機狙い3方向
        if(t==180) { gravity=0.3f; vx0=4; Jump(8f); }
        if(t==236) { vx0=0; }
        // Facing changes only while vx0 is 0, so the walk and the jump keep the direction they
        // began with.
        if(vx0==0) Furimuki();
        if(muki==g.RIGHT) vx=vx0;
        else vx=-vx0;
    }
}
