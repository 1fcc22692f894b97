/*
 * Keeps selection state for the palette icon frame: which candidate list is shown, which target
 * frame and item index are current, and the lock and existence flags.
 */
using UnityEngine;
using DefenseBattleTables;

public class WeaponPaletteControl : MonoBehaviour
{
	public enum CandidateListState
	{
		Weapon,                 // ウエポンの場合
		CustomPalette,          // カスタマイジングの場合
		
		Max,
		/// <summary>
		/// None comes after Max, so its value is 3 and Max is 2.
		/// </summary>
		None,                   // 非表示
	}

	/// <summary>
	/// Weapon is 0, CustomPalette01 to 05 are 1 to 5, and Max is 6, unlike
	/// ConstPalette.SettingTargetID.
	/// </summary>
	public enum SettingTargetID
	{
		Weapon,					// ウエポン
		CustomPalette01,		// カスタマイズ上部１番目
		CustomPalette02,		// カスタマイズ上部２番目
		CustomPalette03,		// カスタマイズ上部３番目
		CustomPalette04,		// カスタマイズ上部４番目
		CustomPalette05,		// カスタマイズ上部５番目
		
		Max,
	}
	//--------------------
	// パレットの種類
	private bool	 		bIconFrameExist;		// アイコンフレームの存在
	private int				currentSelectIndex;		// 現在対象としているアイテムのアイテムリストインデックス
	private bool			bIconLocked;			// アイコンがロック状態
	private CandidateListState		state;			// 武器かカスタマイズか
	private SettingTargetID iconFramePlace;			// 対象アイコンフレーム位置
	

	//----------------------
	// 各カスタムごとの存在
	bool[]			 bIconExist;	

	public void EnableIconExist( int index )
	{
	}

	public void DisableIconExist( int index )
	{
	}

	public void SetIconFrameExist(bool enable)
	{
	}

	public void SetIconFramePlace(SettingTargetID _id)
	{
	}

	public void ChangeCandidateList(CandidateListState _state)
	{
	}

	public void SetCurrentSelectIndex(int _index)
	{
	}

	public void SetIconLocked()
	{ 
	}

	public void ResetIconState()
	{
	}
}
