/*
 * Plays system sounds through MainAudio.Instance and, in private flags, notes whether composing or
 * a level-up was requested; Abilities sets no flag.
 */
using UnityEngine;

public class SePlayer : MonoBehaviour
{
	public enum PlayFlg{
		Compose,				// 合成時の演出
		LevelUp,				// レベルアップ
		Abilities,				// アビリティアップ
	}
	
	private bool compose;       // 合成ボタン押したかどうか
	private bool levelUp;		// レベルアップするかどうか
	
	/// <summary>
	/// SEを再生
	/// </summary>
	public void PlaySE(MainAudio.SystemID se) 
	{
		MainAudio.Instance().PlaySystemSE(se);
	}

	public void SetFlg(PlayFlg flg){
		if(flg == PlayFlg.Compose){
			compose = true;
		}
		else if(flg == PlayFlg.LevelUp){
			levelUp = true;
		}
	}
}
