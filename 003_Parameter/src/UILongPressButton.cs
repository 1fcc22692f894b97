using UnityEngine;

/// <summary>
/// ホールド時にボタンイベントを発行する（ここではチャレンジを押してる想定）
/// </summary>
[AddComponentMenu("GUI/UI/UILongPressButton")]
public class UILongPressButton : UIButton
{
    /// <summary>
    /// This is the hold duration, settable from the Inspector. Its default is 1.
    /// </summary>
    [SerializeField]
    float HOLD_TIMER = 1f;

    private bool bSendHold;

    private float trgTime;

    /// <summary>
    /// OnTrg
    /// </summary>
    /// <param name="bHit"></param>
    public override void OnTrg(bool bHit)
    {
        // All three overrides defer to UIButton.
        base.OnTrg(bHit);
    }

    /// <summary>
    /// ボタンイベントの監視
    /// </summary>
    /// <param name="bHit"></param> 
    public override void OnHold(bool bHit)
    {
        base.OnHold(bHit);
    }
    /// <summary>
    /// ボタン状態が一連の状態変化リリースで終了した時に呼ばれる
    /// </summary>
    public override void OnClick()
    {
        base.OnClick();
    }
}
