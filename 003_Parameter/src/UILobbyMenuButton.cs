using UnityEngine;

/// <summary>
/// ロビーメニュー用ボタン
/// </summary>
[AddComponentMenu( "GUI/UI/UILobbyMenuButton" )]
public class UILobbyMenuButton : UIClick2D
{
	/// <summary>
	/// This is a blink period of 90. It starts at half that value, 45.
	/// </summary>
	private const double TIMER_BLINK = 90.0;    // 90フレーム

	private const float RATIO_MAX_PEEK = 1.25f;    // 新規項目通知（NEW）演出パラメータ

	[SerializeField]
	Sprite ButtonSprite;

	bool bInitialize;

	protected bool bTrg;    // 状態はButton.cs無いに移行したけどまだ使用してるとこある。
	protected bool bHold;

	Typedefine.timerFix timerBlink;  // 点滅用タイマー

	protected bool bEnable;   // ボタンタッチ可能?

	protected override void CallAwake()
	{
		// worldTexの初期化を実行
		base.CallAwake();
	}

	/// <summary>
	/// ボタン状態をリセットする
	/// </summary>
	public override void Reset()
	{
		// タイム等のリセット
		Init();
	}

	// 毎回Enableにすると色が正規化されてしまう。なぜかは不明
	// SetColorを何回も呼んでいるかもしれない。
	public override void SetColor(Color _color)
	{
		// Setting the same colour again after the first call does nothing, which avoids redundant
		// updates.
		if (_color.Equals(color) && bInitialize)
			return;

		base.SetColor(_color);
		bInitialize = true;
	}

	/// <summary>
	/// ボタン有効化
	/// </summary>
	public void EnableButton()
	{
		bEnable = true;

		if(GameObject.Find("TutorialDialog") != null)
		{
			if ( timerBlink == null )
				timerBlink = new Typedefine.timerFix();
			// The blink timer is reset only when an object named "TutorialDialog" exists. Its
			// target is set to the largest possible value.
			timerBlink.SetTargetTimer( System.UInt64.MaxValue );
			timerBlink.Zero();
			timerBlink.time = TIMER_BLINK / 2.0;
		}
	}

	/// <summary>
	/// ボタン無効化
	/// </summary>
	public void DisableButton()
	{
		bEnable = false;

		// A target of 0 is set when the button is disabled.
		if ( timerBlink != null )
			timerBlink.SetTargetTimer( 0 );
	}



	/// <summary>
	/// OnTrg
	/// </summary>
	/// <param name="bHit"></param>
	public override void OnTrg( bool bHit )
	{
		base.OnTrg( bHit );
		bTrg = true;
	}

	/// <summary>
	/// OnHold
	/// </summary>
	/// <param name="bHit"></param>
	public override void OnHold( bool bHit )
	{
		base.OnHold( bHit );
		bHold = true;
	}

	/// <summary>
	/// OnRelease
	/// </summary>
	/// <param name="bHit"></param>
	public override void OnRelease( bool bHit )
	{
		base.OnRelease( bHit );
		// Both flags are cleared together on release.
		bTrg = bHold = false;
	}

	/// <summary>
	/// OnClick
	/// </summary>
	public override void OnClick()
	{
		// 色が普通に戻ってしまうので、ここで設定し直してみる。
		SetColor( new Color( 1f, 0.9375f, 0.773f ) );
	}

	void OnApplicationFocus( bool focusStatus )
	{
		// Blink and timing state are reset only after the first SetColor has run.
		if ( bInitialize )
		{
			// ロビーメニューボタンの点滅時間初期化
			Reset();
		}
	}
}
