/*
 * Base for menu scenes. It opens and closes stacks of windows, switches button events on every
 * camera, saves or hides the background, sets the footer guide text and loads the next scene.
 * OpenWindow and CloseWindow share ManageWindowList, which collects opened windows until a close
 * deactivates them in reverse and empties the list. NextSceneRequest is static, so a value set
 * before a load can be read by the next scene.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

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
	/// EnableUI gives this mask to every camera. DisableLayer, at 0, selects no layers, so
	/// DisableUI stops camera-driven events.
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
		if (_bUIDisable)
		{
			DisableUI();
		}
		if (ManageWindowList == null)
		{
			ManageWindowList = new List<GameObject>();
		}
		// 先頭が終端(null)なら逆順
		bool reverse = _windowArray.Length > 0 && _windowArray[0] == null;
		for (int i = 0; i < _windowArray.Length; i++)
		{
			GameObject window = _windowArray[reverse ? _windowArray.Length - 1 - i : i];
			if (window == null)
			{
				continue;
			}
			window.SetActive(true);
			ManageWindowList.Add(window);
		}
		if (_bUIDisable)
		{
			EnableUI();
		}
		if (_callback != null)
		{
			_callback();
		}
	}


	// ウインドウ管理機能
	// ManageWindowList内のGameObjectをSetActive(false)に設定する。
	// 格納した順序の逆で操作を行う。
	protected void CloseWindow(Action _callback = null, bool _bUIDisable = true)
	{
		if (_bUIDisable)
		{
			DisableUI();
		}
		if (ManageWindowList != null)
		{
			// Deactivates the newest window first: after the example above stored B then A, A
			// closes before B. Clearing the list lets the next OpenWindow start a new stack.
			for (int i = ManageWindowList.Count - 1; i >= 0; i--)
			{
				ManageWindowList[i].SetActive(false);
			}
			ManageWindowList.Clear();
		}
		if (_bUIDisable)
		{
			EnableUI();
		}
		if (_callback != null)
		{
			_callback();
		}
	}
	#endregion

	// 現在フレームの状態画像を保存する関数
	// callback	画像の保存完了後に実行する関数
	protected void BGSave(Action _callback)
	{
		global::BGSave save = FindObjectOfType<global::BGSave>();
		// If no BGSave exists in the scene or BG is unset, nothing is saved, but the callback
		// still runs at once.
		if (save != null && BG != null)
		{
			save.Save(BG);
			save.Visible();
		}
		if (_callback != null)
		{
			_callback();
		}
	}

	// callback	フェードアウト完了後に実行する関数
	protected void BGFade(Action _callback)
	{
		if (BG != null)
		{
			// Hides BG right away and calls back synchronously; isBGFade records that this
			// happened.
			BG.SetActive(false);
		}
		isBGFade = true;
		if (_callback != null)
		{
			_callback();
		}
	}

#region ボタン通知調整
	// ボタンが押された際に行う呼び出し
	public void EnableUI()
	{
		foreach (Camera camera in Camera.allCameras)
		{
			camera.eventMask = EnableLayer;
		}
	}

	// ボタン通知イベントを無効にする
	public void DisableUI()
	{
		foreach (Camera camera in Camera.allCameras)
		{
			camera.eventMask = DisableLayer;
		}
	}

	// ボタン通知イベントリセット
	protected void ResetButton(object parameter)
	{
		foreach (UI2D button in FindObjectsOfType<UI2D>())
		{
			button.Reset();
		}
		EnableUI();
	}
#endregion

#region ●シーン遷移●
	protected void GotoNextScene(string scenename, bool async, bool checkpoint = false)
	{
		GotoNextScene(scenename, null, async, checkpoint);
	}

	protected void GotoNextScene(string scenename, string request, bool async, bool checkpoint = false)
	{
		// Set before loading so the new scene can read it. The shorter overload stores null, and
		// the operation returned by the async load is not kept.
		NextSceneRequest = request;
		if (async)
		{
			UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(scenename);
		}
		else
		{
			UnityEngine.SceneManagement.SceneManager.LoadScene(scenename);
		}
	}

	/// <summary>
	/// The request (SceneRequest.*) handed to the scene loaded by GotoNextScene; null when none.
	/// </summary>
	public static string NextSceneRequest { get; protected set; }
#endregion

#region ●ガイドメッセージ●
	protected void SetGuideMessage(string assign)
	{
		SetGuideMessageDirect(Localization.Instance.Get(assign));
	}

	protected void SetGuideMessageDirect(string message)
	{
		Debug.Log("[guide] " + message);
		// Passing true lets GetComponentInChildren find an inactive TextMesh. With no Footer or no
		// TextMesh found, only the log line runs.
		TextMesh guide = Footer != null ? Footer.GetComponentInChildren<TextMesh>(true) : null;
		if (guide != null)
		{
			guide.text = message;
		}
	}

	protected void ClearGuideMessage()
	{
		TextMesh guide = Footer != null ? Footer.GetComponentInChildren<TextMesh>(true) : null;
		if (guide != null)
		{
			guide.text = "";
		}
	}

#endregion

#region ●更新●
	protected void CheckUpdate(Action callback, bool checkAssetBundle = false)
	{
	}
#endregion
}
