using UnityEngine;

/// <summary>
/// フラグ管理クラス
/// </summary>
public class GetEffectFlg : MonoBehaviour
{
	// 開始フラグ
	private bool startFlg;
	
	// 終了フラグ
	private bool endFlg;
	
	// フェードフラグ
	private bool fadeFlg;
	
	/// <summary>
	/// フラグ初期化
	/// </summary>
	public void Reset()
	{
		// These flags are never read in this class.
		startFlg = false;
		endFlg = false;
		fadeFlg = false;
	}
	
	/// <summary>
	/// 開始フラグ
	/// </summary>
	public void SetStartFlg()
	{
		startFlg = true;
	}
	
	/// <summary>
	/// 終了フラグ
	/// </summary>
	public void SetEndFlg()
	{
		endFlg = true;
	}
	
	/// <summary>
	/// フェードフラグ
	/// </summary>
	public void SetFadeFlg()
	{
		fadeFlg = true;
	}
}
