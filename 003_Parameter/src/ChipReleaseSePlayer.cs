using UnityEngine;

public class ChipReleaseSePlayer : MonoBehaviour
{
	[HideInInspector] public bool composeFlg;	// コンポーズフラグ
	[HideInInspector] public bool newItemFlg;	// NEW表示フラグ

	/// <summary>
	/// SEを再生
	/// </summary>
	public void PlaySE(MainAudio.SystemID se) 
	{
		MainAudio.Instance().PlaySystemSE(se);
	}
	
	/// <summary>
	/// 進化時と違うSE用
	/// バグ#4281-16対応
	/// </summary>
	public void PlaySeInterfaceChipEvolve2()
	{
		MainAudio.Instance().PlaySystemSE(MainAudio.SystemID.InterfaceChipEvolve2);
	}
	
	/// <summary>
	/// SE停止
	/// </summary>
	public void StopSe()
	{
		// Stops every system sound, not only the ones started here.
		MainAudio.Instance().StopSystemSE();
	}
}
