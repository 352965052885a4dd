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

    public void DeathPena2()
    {
    }
}
