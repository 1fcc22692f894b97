/*
 * Clones the particle prefabs once into a container named after this object, then shows one
 * opening effect chosen by this object's name. InstantiateParticle resets num, builds the
 * instances list when it is null and always calls ShowContainerEffect at the end.
 * ShowContainerEffect sets num to 1 when the name contains "Normal" and to 0 otherwise.
 * HideContainerEffect shows the entry after num, so it depends on ShowContainerEffect having set
 * num first.
 */
using UnityEngine;
using System.Collections.Generic;

public class StartParticle : MonoBehaviour 
{
	public GameObject[] particle = null;
	private int num;
	
	// 親を設定するかどうか
	public bool setParent;
	
	// 座標を引き継ぐかどうか
	public bool keepLocalPosition;
	public bool keepLocalRotation = true;
	public bool keepLocalScale = true;
	
	private List<GameObject> instances;		// 生成したエフェクトオブジェクトのリスト
	
	/// <summary>
	/// 箱用
	/// GameObject生成
	/// </summary>
	private void InstantiateParticle()
	{
		num = 0; // エフェクト数で使う

		// ボックスの名前
		string containerName = "startEffect";
		// Contains is case-sensitive, so a name holding "Rare" keeps "startEffect".
		if(this.gameObject.name.Contains("rare")){
			containerName = "startEffectRare";
		}
		
		// 親オブジェクト
		if(instances == null)
		{
			GameObject containerGO = new GameObject(containerName);
			containerGO.transform.localScale = Vector3.one;
			
			instances = new List<GameObject>();
			for (int i = 0; i < particle.Length; i++) 
			{
				GameObject particleGo = Instantiate(particle[i]) as GameObject;
				
				// 親を設定する場合（コンポーネントとして配置されている可能性はあるのでNGUI用の処理を入れない。
				if(setParent)
				{
					// Direct parenting is used only when rotation and position are both kept; any
					// other case goes through TransformUtil.SetParentBalancedRS.
					if(keepLocalRotation && keepLocalPosition)
					{
						particleGo.transform.parent = containerGO.transform;
					}
					else
					{
						TransformUtil.SetParentBalancedRS(containerGO.transform, particleGo.transform);
					}
					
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
					// Unparented clones stay where Instantiate put them, and the container is
					// placed at the world origin.
					containerGO.transform.position = Vector3.zero;
				}
				
				instances.Add(particleGo);
			}
		}
		
		// エフェクト演出
		ShowContainerEffect();
	}
	
	// 数値のリセット
	public void ResetNum()
	{
		num = 0;
	}
	
	/// <summary>
	/// 箱演出用
	/// ボックスの扉開け演出
	/// </summary>
	private void ShowContainerEffect()
    {
        // エフェクト演出
		if(this.gameObject.name.Contains("Normal")){
			// With four prefabs, a "Normal" object opens with entry 1 and closes with entry 2,
			// while any other object uses entries 0 and 1.
			num = 1;
		}
		else{
			num = 0;
		}

		// 演出
		ImageSequenceSingleTexture script = instances[num].GetComponent<ImageSequenceSingleTexture>();
		if(script != null)
		{
			// Ten frames give 0.5 seconds, so the effect hides after 1.5 seconds.
			float time = script.numberOfFrames * 0.05f;
			script.Show();
			this.StartCoroutine(script.IeShowFadeObject(time+1.0f));
		}
	}
	
	/// <summary>
	/// 箱を閉じる演出
	/// </summary>
	private void HideContainerEffect()
    {
        // エフェクト演出
		ImageSequenceSingleTexture script = instances[num+1].GetComponent<ImageSequenceSingleTexture>();
		if(script != null)
		{
			float time = script.numberOfFrames * 0.05f;
			script.Show();
			this.StartCoroutine(script.IeShowFadeObject(time+1.0f));
		}
	}
}
