/*
 * Plays chip power-up flashes by cloning the particle prefabs once and then showing entries of the
 * clone list, picked through a shared cursor. InstantiateParticle builds a container object and
 * the instances list on its first call and resets num to 0. Each flash method increments num
 * before every lookup, so it reads the entries that follow the cursor: three for level-up, four
 * for ability-up and two for the title. Each effect shown is hidden by a coroutine after its frame
 * count times 0.05 seconds, plus one second. ShowFlashEffect records the requested effect in a
 * private flag, and ResetNum rewinds the cursor.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Chipパワーアップ時のパーティクル演出
/// </summary>
public class ChipPowerUpParticle : MonoBehaviour 
{
	// 演出フラグ
	public enum FlashFlg
	{
		levelUp,			// レベルアップ（Lv5未満の通常チップが対象）
		abilityUp,			// アビリティアップ（Lv7, 10の通常チップが対象）
		NormalLevelUp,		// 通常チップレベルアップ
		TripleLevelUp,		// トリプルチップレベルアップ
		/// <summary>
		/// ShowFlashEffect has no branch for MAX, so passing it leaves every flag unchanged.
		/// </summary>
		MAX,
	}

	/// <summary>
	/// One clone is made per element, in array order, and the flash methods address the clones by
	/// index, so this order decides which effect each step shows.
	/// </summary>
	public GameObject[] particle = null;
	/// <summary>
	/// The cursor into instances: each flash call leaves num on the last entry it showed, so a
	/// later call without ResetNum continues further down the list, and an index past the end
	/// throws ArgumentOutOfRangeException.
	/// </summary>
	private int num;
	
	// 親を設定するかどうか
	public bool setParent;
	
	// 座標を引き継ぐかどうか
	public bool keepLocalPosition;
	/// <summary>
	/// When both rotation and position are kept, the clone is parented directly; any other
	/// combination goes through TransformUtil.SetParentBalancedRS.
	/// </summary>
	public bool keepLocalRotation = true;
	public bool keepLocalScale = true;
	
	// 演出フラグ
	private bool levelUpFlg;		// 演出を再生する
	private bool abilityUpFlg;		// 演出を再生する
	private bool tripleLevelUp;		// トリプルチップレベルアップ演出を再生する 
	private bool normalLevelUp;
	
	/// <summary>
	/// Stays null until the first InstantiateParticle, and the null check there keeps the clones
	/// from being created twice.
	/// </summary>
	private List<GameObject> instances;		// 生成したエフェクトオブジェクトのリスト
	
	/// <summary>
	/// GameObject生成
	/// </summary>
	private void InstantiateParticle()
	{
		// The cursor is rewound even when the clones already exist, so every call restarts the
		// effect sequence from the front.
		num = 0; // エフェクト数で使う

		// 親オブジェクト
		if(instances == null)
		{
			// The container is created at the scene root and is not parented to this object.
			GameObject containerGO = new GameObject("ChipPowerUpContainer");
			containerGO.transform.localScale = Vector3.one;
			
			instances = new List<GameObject>();
			for (int i = 0; i < particle.Length; i++) 
			{
				GameObject particleGo = Instantiate(particle[i]) as GameObject;

				// 親を設定する場合（コンポーネントとして配置されている可能性はあるのでNGUI用の処理を入れない。
				if(setParent)
				{
					// ローカル座標引き継ぐ
					if(keepLocalRotation && keepLocalPosition)
						particleGo.transform.parent = containerGO.transform;
					else
						TransformUtil.SetParentBalancedRS(containerGO.transform, particleGo.transform);
					
					// ローカルスケールを引き継ぐ
					if(keepLocalScale)
						particleGo.transform.localScale = this.transform.localScale;
					
					// ローカル回転座標を引き継ぐ
					if(keepLocalRotation)
						particleGo.transform.localRotation = this.transform.localRotation;
					
					// ローカル座標を引き継ぐ
					if(keepLocalPosition)
						containerGO.transform.localPosition = this.transform.localPosition;
				}
				// 並行
				else
				{
					// Without parenting, the clones stay unparented and only the container is
					// placed at the world origin.
					containerGO.transform.position = Vector3.zero;
				}
				
				instances.Add(particleGo);
			}
		}
	}
    
	/// <summary>
    /// levelUp用フラッシュ演出
    /// </summary>
	private void LevelUpFlash()
    {
		// Right after InstantiateParticle (num 0), this method shows entries 1, 2 and 3 and leaves
		// num at 3.
		++num;

		// 演出
		ImageSequenceSingleTexture script = instances[num].GetComponent<ImageSequenceSingleTexture>();
		if(script != null)
		{
			// One frame lasts 0.05 seconds: 10 frames give 0.5 seconds, so the hide fires after
			// 1.5 seconds.
			float time = script.numberOfFrames * 0.05f;
			script.Show();
			// The coroutine runs on this component, so deactivating this object cancels hides that
			// are still pending.
			this.StartCoroutine(script.IeShowFadeObject(time+1.0f));
		}
		
		++num;
		script = instances[num].GetComponent<ImageSequenceSingleTexture>();
		if(script != null)
		{
			float time = script.numberOfFrames * 0.05f;
			script.Show();
			this.StartCoroutine(script.IeShowFadeObject(time+1.0f));
		}
		
		++num;
		script = instances[num].GetComponent<ImageSequenceSingleTexture>();
		if(script != null)
		{
			float time = script.numberOfFrames * 0.05f;
			script.Show();
			this.StartCoroutine(script.IeShowFadeObject(time+1.0f));
		}
		
		levelUpFlg = false;
	}
	
	/// <summary>
    /// AbilityUp用演出
    /// </summary>
	private void AbilityUpFlash()
    {
		// From num 0 this shows entries 1 to 4 and leaves num at 4.
		++num;
		
		// 演出
		ImageSequenceSingleTexture script = instances[num].GetComponent<ImageSequenceSingleTexture>();
		if(script != null)
		{
			float time = script.numberOfFrames * 0.05f;
			script.Show();
			this.StartCoroutine(script.IeShowFadeObject(time+1.0f));
		}
		
		++num;
		script = instances[num].GetComponent<ImageSequenceSingleTexture>();
		if(script != null)
		{
			float time = script.numberOfFrames * 0.05f;
			script.Show();
			this.StartCoroutine(script.IeShowFadeObject(time+1.0f));
		}
		
		++num;
		script = instances[num].GetComponent<ImageSequenceSingleTexture>();
		if(script != null)
		{
			float time = script.numberOfFrames * 0.05f;
			script.Show();
			this.StartCoroutine(script.IeShowFadeObject(time+1.0f));
		}
		
		++num;
		script = instances[num].GetComponent<ImageSequenceSingleTexture>();
		if(script != null)
		{
			float time = script.numberOfFrames * 0.05f;
			script.Show();
			this.StartCoroutine(script.IeShowFadeObject(time+1.0f));
		}

		abilityUpFlg = false;
	}

	/// <summary>
    /// Title用演出
    /// </summary>
	private void TitleFlash()
    {
		// From num 0 this shows entries 1 and 2.
		++num;

		// 演出
		ImageSequenceSingleTexture script = instances[num].GetComponent<ImageSequenceSingleTexture>();
		if(script != null)
		{
			float time = script.numberOfFrames * 0.05f;
			script.Show();
			this.StartCoroutine(script.IeShowFadeObject(time+1.0f));
		}
		
		++num;
		script = instances[num].GetComponent<ImageSequenceSingleTexture>();
		if(script != null)
		{
			float time = script.numberOfFrames * 0.05f;
			script.Show();
			this.StartCoroutine(script.IeShowFadeObject(time+1.0f));
		}

		levelUpFlg = false;
	}

	/// <summary>
	/// 外部から演出を再生するかどうか
	/// </summary>
	public void ShowFlashEffect(FlashFlg flg)
	{
		// Only sets a flag; nothing is shown here.
		if(flg == FlashFlg.levelUp){
			levelUpFlg = true;
		}
		else if(flg == FlashFlg.abilityUp){
			abilityUpFlg = true;
		}
		else if(flg == FlashFlg.TripleLevelUp){
			tripleLevelUp = true;
		}
		else if(flg == FlashFlg.NormalLevelUp){
			normalLevelUp = true;
		}
	}
	
	// 数値のリセット
	public void ResetNum()
	{
		num = 0;
	}
	
}
