using UnityEngine;

public partial class Monos : Obje
{
    public void DrawMain()
    {
    }

    public void MoveMain()
    {
    }

    public void HitMain()
    {
    }

    public void MoveDie()
    {
    }

    public void MoveDieBoss()
    {
    }

    public void BossMove()
    {
    }
}
