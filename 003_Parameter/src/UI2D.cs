using UnityEngine;

/// <summary>
/// 2D UIの基底クラス
/// Unity's Awake is handed on to CallAwake; the touch handlers get the button state
/// (trigger, hold, release) and whether the touch lies on the widget.
/// </summary>
public class UI2D : MonoBehaviour
{
	void Awake()
	{
		CallAwake();
	}

	protected virtual void CallAwake()
	{
	}

	/// <summary>
	/// 状態をリセットする
	/// </summary>
	public virtual void Reset()
	{
	}

	/// <summary>
	/// ボタンがTRG状態になったときに呼ばれる
	/// </summary>
	public virtual void OnTrg(bool bHit)
	{
	}

	/// <summary>
	/// ボタンがHOLD状態になったときに呼ばれる
	/// </summary>
	public virtual void OnHold(bool bHit)
	{
	}

	/// <summary>
	/// ボタンがリリースされたときに呼ばれる
	/// </summary>
	public virtual void OnRelease(bool bHit)
	{
	}
}
