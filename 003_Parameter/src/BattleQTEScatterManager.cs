/*
 * A Unity component holding one scatter-effect prefab and a list of BattleQTEScatterEffect
 * components. Its public methods create a scatter, add an effect, update the scatters and clear
 * the list, and Start and Update are its lifecycle hooks.
 */
using UnityEngine;
using System.Collections.Generic;

public class BattleQTEScatterManager : MonoBehaviour
{
	/// <summary>
	/// Because it is public, Unity serializes the prefab and it is set in the Inspector.
	/// </summary>
	public GameObject scatterEffectPrefab; /* QTE時のスキャッタエフェクトプレハブ */
	/// <summary>
	/// Has no initializer, so the list is null until one is assigned.
	/// </summary>
	List<BattleQTEScatterEffect> effectList; /* エフェクトリスト */

	//------------------------------------
	// 開始
	//------------------------------------
	void Start()
	{
	}

	//------------------------------------
	// 更新
	//------------------------------------
	void Update()
	{
	}

	//------------------------------------
	// スキャッタの更新
	//------------------------------------
	public void UpdateScatter()
	{
	}

	//------------------------------------
	// スキャッタエフェクトのインスタンスを作成
	//------------------------------------
	public void InstatiateScatter()
	{
	}

	//------------------------------------
	// エフェクトの追加
	//------------------------------------
	public void Add( BattleQTEScatterEffect _effect )
	{
	}

	//------------------------------------
	// エフェクトのリストのクリア
	//------------------------------------
	public void Clear()
	{
	}
}
