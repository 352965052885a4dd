/*
 * Runs the player character. TapMoveAll turns the shared input into walking speed, facing, jumps
 * and shots. MoveAll counts the timers down, applies gravity, moves the player through the map by
 * vx and downsp, and detects entering water and dying. After a death MoveAll lets the body fall
 * and starts the game-over fade 60 frames later. DrawMain picks the animation frame. DeathPena2
 * puts the player back at the start point with full health and sets up the stage and camera again.
 */
using UnityEngine;

/// <summary>
/// プレイヤーキャラ: g.jiki[0]
/// </summary>
public class Jiki : Monos
{
    public int sp;
    public int maxsp;
    /// <summary>
    /// While above zero, HitMain lets no hit hurt the player; MoveAll counts it down.
    /// </summary>
    public int starmeter;
    /// <summary>
    /// Frames left before the next shot may fire, set from g.rfire and counted down by one each
    /// frame in MoveAll.
    /// </summary>
    public int shotsmeter;
    public int shotmmeter;
    public char KaidannFlag;
    public char BeltFlag;

    /// <summary>
    /// Frames a jump keeps its speed while the jump button stays held (up to 6).
    /// </summary>
    public int jumpmeter;

    public void TapMoveAll()
    {
        // 死亡中・ボス登場演出中は動かない
        if (OnFlag != 1 || g.BossStageStartFlag)
        {
            vx = 0;
            return;
        }
        // 歩く
        if (g.MoveInput > 0) { vx = speed; muki = g.RIGHT; }
        else if (g.MoveInput < 0) { vx = -speed; muki = g.LEFT; }
        else vx = 0;

        // ジャンプ: 地上から、又は空中で一回だけ（SetJumpが許す二段ジャンプ）
        if (g.EdgeInput[0] == 1 && (JumpFlag == 0 || (g.jikimeter == g.MOEKA && g.DoubleJumpFlag == 0)))
        {
            g.JumpVoice();
            // JumpFlag is read before SetJump, so a jump begun in the air sets DoubleJumpFlag and
            // the condition above refuses any further one.
            int air = JumpFlag;
            SetJump();
            if (air > 0) g.DoubleJumpFlag = 1;
            // Restarts the hold window in MoveAll: up to 6 frames without gravity while the button
            // stays down.
            jumpmeter = 0;
            g.PlaySE(g.WJUMP);
        }

        // ショット
        if (g.Inputs[1] == 1 && shotsmeter <= 0 && sp >= g.dsp[g.bukitype])
        {
            // The condition needs sp of at least the cost, so this never takes sp below zero; sp 5
            // with cost 3 leaves 2.
            sp -= g.dsp[g.bukitype];
            shotsmeter = g.rfire[g.bukitype];
            shotmmeter = 10;
            attacknumber++;
            // Starts at the muzzle flash (33 in front), flying 10 a frame the way the player faces.
            g.mono[count].Set(px + ((muki == g.RIGHT) ? 33 : -33), py - 1
                , g.JTAMA, g.GJSHOT, animm, 1, 1, 0, '\0', 0, '\0', 0f, 0f,
                10f, 10f, 0f, 0f, 0f, 0f, 0f, 0f, '\0', 10f, (muki == g.RIGHT) ? 0f : 180f, 0f, 0f, 0f, 0f,
                0, 0, '\0', 0, 0, 0f, 0f, 0, 0, 0, 0, 0,
                0f, 0f, 0f, 0f, 0f, 0f, 0, 0, 1, 10, 0, 0, 0, 1, 0
            );
            // Weapon 0 plays WSHOT and weapon n plays WBUKISHOT1 + n - 1, so those sound ids run
            // in weapon order.
            if (g.bukitype == 0) g.PlaySE(g.WSHOT);
            else g.PlaySE(g.WBUKISHOT1 + g.bukitype - 1);
            g.ShotVoice();
        }
    }

    public new void MoveAll()
    {
        if (OnFlag == 0) return;
        // Each meter stops at zero.
        timemeter++;
        if (shotsmeter > 0) shotsmeter--;
        if (shotmmeter > 0) shotmmeter--;
        if (starmeter > 0) starmeter--;
        if (mutekimeter > 0) mutekimeter--;

        // 死亡後: 60フレーム落ちてからゲームオーバー（ポーズのギブアップと同じ）
        if (OnFlag == g.DEAD)
        {
            dmeter++;
            downsp += gravity;
            // The dead body falls without CharMovek, so the map does not stop it.
            py += downsp;
            if (dmeter == 60)
            {
                g.WindowFlag = g.FADEOUT;
                g.WindowFlag2 = g.WDEAD;
                g.windowmeter = 0;
                g.LoadGameoverVoicet();
                g.BGMsource.Stop();
                g.PlaySE(g.WGAMEOVER);
            }
            return;
        }

        // 重力: ジャンプボタンを押している間は6フレームまで重力なし
        if (g.Inputs[0] == 1 && jumpmeter < 6) jumpmeter++;
        else { jumpmeter = 6; downsp += gravity; }
        g.CharMovek(ref px, ref py, ref downsp, vx, downsp, ref d1, ref JumpFlag, ref BlockFlag, ref blocknum, type, thisnum);
        SetCol();

        // 水
        int sea = (g.SeaFlag > 0 && py >= g.seameter) ? 1 : 0;
        // Splashes on each change of sea, entering or leaving the water; py grows downward, so a
        // py at or below seameter counts as in.
        if (sea != g.JSeaFlag)
        {
            g.sprashmeter = 15;
            g.PlaySE(g.WWATER);
        }
        g.JSeaFlag = sea;

        // 死亡: 体力切れ又は画面下への落下
        if (hp <= 0 || py > g.MapY + g.SCREEN_HEIGHT + sy / 2)
        {
            // Falling off with hp left records the point; presentstage 23 and px 4567 give 30000 +
            // 4000 + 456 = 34456.
            if (hp > 0)
            {
                // 落下地点: ワールド*10000 + ステージ*1000 + x/10
                g.yourdownpoint = (g.presentstage / 10 + 1) * 10000 + (g.presentstage % 10 + 1) * 1000 + (int)(px / 10);
            }
            else
            {
                // When killed by damage, the body first hops up by jumppower before it falls.
                downsp = -jumppower;
            }
            OnFlag = (char)g.DEAD;
            // JumpFlag 1 makes DrawMain show jump frames while the body falls; dmeter 0 restarts
            // the 60-frame count.
            JumpFlag = (char)1;
            dmeter = 0;
            g.PlaySE(g.WDIE);
            g.DieVoice();
        }
    }

    public new void DrawMain()
    {
        // Slots that are off draw nothing. For the frame choice below, running with timemeter 50
        // gives 12 + 16 % 13 = 15, and in the air 6 + 12 % 6 = 6.
        if (OnFlag == 0) return;
        // 立ち 0-5、ジャンプ 6-11、走り 12-24
        if (JumpFlag > 0) animp = 6 + timemeter / 4 % 6;
        else if (vx != 0) animp = 12 + timemeter / 3 % 13;
        else animp = timemeter / 8 % 6;
        // 無敵中は点滅
        g.rendererj.color = new Color(1f, 1f, 1f, (mutekimeter / 3 % 2 == 1) ? 0.3f : 1f);
        if (muki == g.RIGHT) DrawSprite();
        else DrawTurnSprite();
    }

    /// <summary>
    /// presentstage を最初からやり直す: プレイヤーをスタート地点に戻し、ステージを読み直す。
    /// </summary>
    public void DeathPena2()
    {
        // InitMap here is this object's own reset, the same one g.InitMap runs on every slot; the
        // fields below then set the start state.
        InitMap();
        KaidannFlag = (char)0;
        // Each lifeup adds 10, so two give maxhp 120.
        maxhp = 100 + g.items.lifeup * 10;
        hp = maxhp;
        sp = 0;
        px = g.EndX;
        py = g.EndY;
        muki = g.Endmuki;
        JumpFlag = g.OFF;
        downsp = 0;
        starmeter = 0;
        shotsmeter = 0;
        shotmmeter = 0;
        OnFlag = g.ON;
        SetCol();
        // Stage and camera are set after px and py, so SetMapXInit centres on the start point; a
        // presentstage ending in 4 plays the boss music.
        g.SetStage();
        g.SetMapXInit();
        g.PlayBGM(g.presentstage % 10 == 4 ? "bgm/boss" : "bgm/stage", true);
    }
}
