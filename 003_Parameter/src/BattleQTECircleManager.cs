/*
 * A Unity component holding one circle-effect prefab and a list of BattleQTECircleEffect
 * components. Its public methods create a circle, add an effect, update the circles and clear the
 * list, and Start and Update are its lifecycle hooks.
 */
using UnityEngine;
using System.Collections.Generic;

public class BattleQTECircleManager : MonoBehaviour
{
	/// <summary>
	/// Because it is public, Unity serializes the prefab and it is set in the Inspector.
	/// </summary>
	public GameObject circleEffectPrefab; /* QTE時のサークルエフェクトプレハブ */
	/// <summary>
	/// Has no initializer, so the list is null until one is assigned.
	/// </summary>
	List<BattleQTECircleEffect> effectList; /* エフェクトリスト */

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
	// サークルの更新
	//------------------------------------
	public void UpdateCircle()
	{
	}

	//------------------------------------
	// サークルエフェクトのインスタンスを作成
	//------------------------------------
	public void InstatiateCircle()
	{
	}

	//------------------------------------
	// エフェクトの追加
	//------------------------------------
	public void Add( BattleQTECircleEffect _effect )
	{
	}

	//------------------------------------
	// エフェクトのリストのクリア
	//------------------------------------
	public void Clear()
	{
	}
}
