using UnityEngine;

using BTLOGIC;


/// <summary>
/// Every override is empty, so this object ignores input and reset notifications.
/// </summary>
public class UILobbyPlayer : UI2D
{
    GameObject player;

    /// <summary>
    /// base.CallAwake is not called here.
    /// </summary>
    protected override void CallAwake()
    {


    }

    /// <summary>
    /// ボタン状態をリセットする
    /// </summary>
    public override void Reset()
    {


    }

    /// <summary>
    /// OnTrg
    /// </summary>
    /// <param name="bHit"></param>
    public override void OnTrg(bool bHit)
    {

    }

    /// <summary>
    /// OnHold
    /// </summary>
    /// <param name="bHit"></param>
    public override void OnHold(bool bHit)
    {

    }

    /// <summary>
    /// OnRelease
    /// </summary>
    /// <param name="bHit"></param>
    public override void OnRelease(bool bHit)
    {

    }

}
