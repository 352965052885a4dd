using UnityEngine;

/// <summary>
/// プレイヤーキャラ: g.jiki[0]
/// </summary>
public class Jiki : Monos
{
    public int sp;
    public int maxsp;
    public int starmeter;
    public int shotsmeter;
    public int shotmmeter;
    public char KaidannFlag;
    public char BeltFlag;

    public void TapMoveAll()
    {
    }

    public new void MoveAll()
    {
    }

    public new void DrawMain()
    {
    }

    /// <summary>
    /// presentstage を最初からやり直す: プレイヤーをスタート地点に戻し、ステージを読み直す。
    /// </summary>
    public void DeathPena2()
    {
        InitMap();
        KaidannFlag = (char)0;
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
        g.SetStage();
        g.SetMapXInit();
        g.PlayBGM(g.presentstage % 10 == 4 ? "bgm/boss" : "bgm/stage", true);
    }
}
