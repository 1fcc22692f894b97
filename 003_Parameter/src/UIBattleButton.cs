using UnityEngine;

/// <summary>
/// モバイルバトル用ボタン
/// </summary>
[AddComponentMenu("GUI/UI/UIBattleButton")]
public class UIBattleButton : UIButton
{
	/// <summary>
	/// バトルシーンにてトリガ時に送信するメッセージ
	/// </summary>
	public const string TrgMessage = "UIBattleButton_Trg";

	/// <summary>
	/// ボタン状態をリセットする
	/// </summary>
	public override void Reset()
	{
		// スキルUIのslotオブジェクトがここで引っかかる可能性有り。

		// UIButton側共通リセット処理
		base.Reset();
	}

	/// <summary>
	/// ボタンがTRG状態になったときに呼ばれる
	/// </summary>
	/// <param name="bHit">ボタト範囲内でトリガしたか？</param>
	public override void OnTrg(bool bHit)
	{
		// Every handler only defers to UIButton. TrgMessage is the message this class defines for
		// triggers.
		base.OnTrg(bHit);
	}


	/// <summary>
	/// ボタンがHOLD状態になったときに呼ばれる
	/// </summary>
	/// <param name="bHit">ボタン範囲内でトリガしたか？（TRG状態のときのみtrue）</param>
	 public override void OnHold(bool bHit)
    {
        base.OnHold(bHit);
    }


	/// <summary>
	/// ボタンがリリースされたときに呼ばれる
	/// </summary>
	/// <param name="bHit">ボタン範囲内でトリガしたか？（TRG状態のときのみtrue）</param>
	 public override void OnRelease(bool bHit)
    {
        base.OnRelease(bHit);
    }

    /// <summary>
    /// ボタン状態が一連の状態変化リリースで終了した時に呼ばれる
    /// </summary>
     public override void OnClick()
    {
		// The click result is decided entirely by UIButton.
		base.OnClick();
    
    }

    void Update()
    {
	
	}
}
