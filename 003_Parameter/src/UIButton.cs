using System;
using UnityEngine;

/// <summary>
/// ボタン
/// A click sends the button's message (by default the name of its object) to the scene.
/// </summary>
public class UIButton : UIClick2D
{
	/// <summary>
	/// ボタンの状態変化
	/// </summary>
	public enum CommandResult
	{
		Trg,
		Hold,
		Release,
		Click,
	}

	/// <summary>
	/// シーンへ送信するメッセージ（空ならオブジェクト名）
	/// </summary>
	public string message;

	/// <summary>
	/// アニメーション用タイム値
	/// </summary>
	public float timer;

	/// <summary>
	/// タッチ可能か
	/// </summary>
	public bool isEnabled = true;

	public bool Enabled { get { return isEnabled; } set { isEnabled = value; } }

	/// <summary>
	/// 押された時に呼ばれる処理（設定されていればメッセージの代わりに呼ぶ）
	/// </summary>
	public Action OnPressed;

	protected override void CallAwake()
	{
		if (string.IsNullOrEmpty(message))
		{
			message = gameObject.name;
		}
	}

	public override void OnRelease(bool bHit)
	{
		if (!isEnabled)
		{
			bTrgHit = false;
			return;
		}
		base.OnRelease(bHit);
	}

	public override void OnClick()
	{
		if (OnPressed != null)
		{
			OnPressed();
			return;
		}
		UI2DEvent.MessageSend(message, this, CommandResult.Click);
	}

	/// <summary>
	/// ボタンの有効無効（_visibleを指定した時は表示も切り替える）
	/// </summary>
	public void SetButtonActive(bool _active)
	{
		isEnabled = _active;
	}

	public void SetButtonActive(bool _active, bool _visible)
	{
		isEnabled = _active;
		SetVisible(_visible);
	}

	/// <summary>
	/// 表示の切り替え
	/// </summary>
	public void SetVisible(bool _visible)
	{
		foreach (Renderer r in GetComponentsInChildren<Renderer>(true))
		{
			r.enabled = _visible;
		}
	}

	public void SetPosition(Vector3 _pos)
	{
		transform.localPosition = _pos;
	}

	/// <summary>
	/// ボタンを有効にする
	/// </summary>
	public void SetEnable()
	{
		isEnabled = true;
	}

	/// <summary>
	/// メニューSEの再生依頼（音は鳴らさない: 音声は入れ物）
	/// </summary>
	public void RequestSE(se_seMen _id)
	{
	}

	/// <summary>
	/// シークバーをつまみの位置まで伸ばす依頼（描画は入れ物）
	/// </summary>
	public void RequestStretchSeekbar(GameObject _knob)
	{
	}
}
