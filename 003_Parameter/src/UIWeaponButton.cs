using UnityEngine;

/// <summary>
///	武器選択でのボタン
/// </summary>
public class UIWeaponButton : UIClick2D
{
	// データ

	const double TIMER_BLINK = 90;						// 画像の明滅用

	/// <summary>
	/// Upper limit for the scale rate.
	/// </summary>
	const float RATIO_MAX_PEEK = 1.25f;					// 最大クスクスレート

	
	[SerializeField] Sprite[] ButtonSprite;


	bool bInitialize;

	bool bTrg;				// トリガーされている

	/// <summary>
	/// Timer that drives the image blinking, paced by TIMER_BLINK.
	/// </summary>
	Typedefine.timerFix timerBlink;						// 画像の明滅用


	protected bool bEnable;								// アイコンを見ることが可能かどうか

	void Start()
	{
	}

	/// <summary> 再スタート時の初期化 </summary>
	public override void Reset () 
	{
		// 基底クラスのリセット
		base.Reset();
	
	}

	/// <summary>
	/// カラーを設定する
	/// </summary>
	/// <param name="_color">色</param>
	public override void SetColor(Color _color)
	{
	}

	/// <summary> このボタンを有効に </summary>
	public void EnableButton () 
	{
	}

	/// <summary> このボタンを無効に </summary>
	public void DisableButton () 
	{
	 }

	/// <summary> 押された時ボタンを縮小用に準備 </summary>
	public override void OnTrg ( bool bHit ) 
	{
	}
	
	/// <summary> 押され続けている時ボタンを縮小用に準備 </summary>
	public override void OnHold ( bool bHit ) 
	{
	}

	/// <summary> ボタンが離された時基のサイズに戻す </summary>
	public override void OnRelease ( bool bHit )
	{
	}
	
	/// <summary> 押されたと確定した時 </summary>
	public override void OnClick ()
	{
	}
	
	
	
}
