using UnityEngine;

/// <summary>
/// New Icon Animation.
/// </summary>
public class NewIconAnimation : MonoBehaviour
{
	//-------------------------------------------------------------
	// ローカル定数定義.
	//-------------------------------------------------------------
	private const float defX						= -304f;
	/// <summary>
	/// defX and defY are the fixed start coordinates of the icon, in layout units.
	/// </summary>
	private const float defY						= 32f;			// 開始座標Y.

	//-------------------------------------------------------------
	// メンバ定義.
	//-------------------------------------------------------------

	// ストップ.
	private bool	isStop		= false;

	//	-------------------------------------------------------------
	//	Mono派生.
	//	-------------------------------------------------------------

	/// <summary>
	/// Start this instance.
	/// </summary>
	void Start ()
	{
	}

	/// <summary>
	/// Update this instance.
	/// </summary>
	void Update ()
	{
	}

	/// <summary>
	/// Play.
	/// </summary>
	public void Play()
	{
	}

	/// <summary>
	/// Stop.
	/// </summary>
	public void Stop()
	{
	}

	/// <summary>
	/// Replay.
	/// </summary>
	public void Replay()
	{
	}
}
