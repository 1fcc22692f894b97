/*
 * A button that tints itself grey (about 0.878 per channel) or white, and sets timer to 1 after
 * the base Awake work.
 */
using UnityEngine;


[AddComponentMenu("GUI/UI/UICommonButton")]
public class UICommonButton : UIButton
{
	public void SetSelectColor()
	{
		SetColor(new Color(0xE0/255F, 0xE0/255F, 0xE0/255F, 1));
	}

	public void SetCancelColor()
	{
		SetColor(new Color(0xFF/255F, 0xFF/255F, 0xFF/255F, 1));
	}

	protected override void CallAwake()
	{
		// UIButton.Awake()が動かないとworldTexの初期化が進まないのでバトル中汎用ボタンとしては使用しない

		// worldTexの初期化を実行
		base.CallAwake();

		// タイム値の埋め込み（アニメーション用）
		timer = 1;
	}
}
