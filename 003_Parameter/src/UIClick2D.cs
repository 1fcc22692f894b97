using UnityEngine;

/// <summary>
/// クリック可能な2D UI
/// A touch that triggers on the widget and is released on it is a click: OnClick is called.
/// </summary>
public class UIClick2D : UI2D
{
	/// <summary>
	/// 表示色
	/// </summary>
	public Color color = Color.white;

	/// <summary>
	/// ボタン範囲内でトリガしたか
	/// </summary>
	protected bool bTrgHit;

	/// <summary>
	/// タイム等の初期化
	/// </summary>
	public void Init()
	{
		bTrgHit = false;
	}

	public override void Reset()
	{
		Init();
	}

	/// <summary>
	/// カラーを設定する
	/// </summary>
	public virtual void SetColor(Color _color)
	{
		color = _color;
		Renderer r = GetComponent<Renderer>();
		if (r != null && r.material != null)
		{
			r.material.color = _color;
		}
	}

	public override void OnTrg(bool bHit)
	{
		bTrgHit = bHit;
	}

	public override void OnRelease(bool bHit)
	{
		bool click = bTrgHit && bHit;
		bTrgHit = false;
		if (click)
		{
			OnClick();
		}
	}

	/// <summary>
	/// ボタン状態が一連の状態変化リリースで終了した時に呼ばれる
	/// </summary>
	public virtual void OnClick()
	{
	}
}
