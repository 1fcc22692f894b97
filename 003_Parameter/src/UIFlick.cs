using UnityEngine;

/// <summary>
/// フリック入力UI
/// </summary>
public class UIFlick : UIClick2D
{
	/// <summary>
	/// フリック方向
	/// </summary>
	public enum FlickDirectID
	{
		Up,
		Down,
		Left,
		Right,
	}

	/// <summary>
	/// メッセージを送るボタン
	/// </summary>
	public UIButton button;

	/// <summary>
	/// フリックされた時に呼ばれる（方向は角度）
	/// </summary>
	public virtual void OnFlick(float _flickDir)
	{
	}

	/// <summary>
	/// タップされた時に呼ばれる
	/// </summary>
	public virtual void OnTap()
	{
	}
}
