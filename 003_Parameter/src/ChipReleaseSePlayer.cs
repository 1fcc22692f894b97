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
		// The enum value is cast to int, so it must match the id the audio controller expects.
		Singleton<AudioControllerBtlEffect>.instance.PlaySound((int)se);
	}
	
	/// <summary>
	/// 進化時と違うSE用
	/// バグ#4281-16対応
	/// </summary>
	public void PlaySeInterfaceChipEvolve2()
	{
		Singleton<AudioControllerBtlEffect>.instance.PlaySound((int)MainAudio.SystemID.SEID_INTERFACE_CHIP_EVOLVE2);
	}
	
	/// <summary>
	/// SE停止
	/// </summary>
	public void StopSe()
	{
		// Stops every sound on this controller, not only the ones started here.
		Singleton<AudioControllerBtlEffect>.instance.StopAll();
	}
}
