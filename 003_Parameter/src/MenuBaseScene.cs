using UnityEngine;
using System;
using System.Collections.Generic;
using Resources;

/// <summary>
/// Base class for menu screens, covering header, footer, modal windows, guide messages and scene
/// changes.
/// </summary>
public class MenuBaseScene : Scene
{
	[SerializeField]
	protected GameObject BG;

	// ヘッダー
	[SerializeField]
	protected UILayout Header;

	// フッター
	[SerializeField]
	protected UILayout Footer;

	[SerializeField]
	protected GameObject UICommError;

	/// <summary>
	/// LayerMask values are bit masks. 5 is binary 101, which selects layers 0 and 2, while 0
	/// selects no layer.
	/// </summary>
	[SerializeField]
	protected LayerMask EnableLayer = 5;

	[SerializeField]
	protected LayerMask DisableLayer = 0;

	// 表示物リスト
	protected List<GameObject> ManageWindowList = null;

	// BGフェードを行ったか
	protected bool isBGFade = false;

	#region ●モーダルウインドウシステム●
	// ウインドウ管理機能
	// GameObjectの配列のポインタを引数に取り、
	// 全GameObjectのSetActiveをtrueに設定し、
	// ObjectMotionの場合はFinalSetterActiveをtrueに設定する。
	// 引数は操作する順序のGameObjectを格納した配列のポインタを渡す。
	// もし配列の順番に操作したいなら正順、
	// もし配列の順番と逆順で操作したいなら配列の要素の先頭に終端文字として""(空文字)を格納すること
	protected void OpenWindow(GameObject[] _windowArray, Action _callback = null, bool _bUIDisable = true)
	{
	}


	// ウインドウ管理機能
	// ManageWindowList内のGameObjectをSetActive(false)に設定する。
	// 格納した順序の逆で操作を行う。
	protected void CloseWindow(Action _callback = null, bool _bUIDisable = true)
	{
	}
	#endregion

	// 現在フレームの状態画像を保存する関数
	// callback	画像の保存完了後に実行する関数
	protected void BGSave(Action _callback)
	{
	}

	// callback	フェードアウト完了後に実行する関数
	protected void BGFade(Action _callback)
	{
	}

#region ボタン通知調整
	// ボタンが押された際に行う呼び出し
	public void EnableUI()
	{
	}

	// ボタン通知イベントを無効にする
	public void DisableUI()
	{
	}

	// ボタン通知イベントリセット
	protected void ResetButton(object parameter)
	{
	}
#endregion

#region ●シーン遷移●
	/// <summary>
	/// Overload for scene changes that send no request string.
	/// </summary>
	protected void GotoNextScene(string scenename, bool async, bool checkpoint = false)
	{
	}

	protected void GotoNextScene(string scenename, string request, bool async, bool checkpoint = false)
	{
	}
#endregion

#region ●ガイドメッセージ●
	protected void SetGuideMessage(string assign)
	{
	}

	protected void SetGuideMessageDirect(string message)
	{
	}

	protected void ClearGuideMessage()
	{
	}

#endregion

#region ●更新●
	/// <summary>
	/// Pass true to also check asset bundles. The default checks without them.
	/// </summary>
	protected void CheckUpdate(Action callback, bool checkAssetBundle = false)
	{
	}
#endregion
}
