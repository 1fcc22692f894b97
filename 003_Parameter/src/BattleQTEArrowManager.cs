/*
 * A Unity component holding an array of arrow-effect prefabs and a list of BattleQTE components.
 * Its public methods create an arrow for a direction, add an effect, update the arrows and clear
 * the list, and Start and Update are its lifecycle hooks.
 */
using UnityEngine;
using System.Collections.Generic;

public class BattleQTEArrowManager : MonoBehaviour
{
	/// <summary>
	/// Because it is public, Unity serializes the prefabs and they are set in the Inspector.
	/// </summary>
	public GameObject[] arrowPrefab; /* QTE時の矢印エフェクトプレハブ */
	/// <summary>
	/// Has no initializer, so the list is null until one is assigned.
	/// </summary>
	List<BattleQTE> effectList; /* エフェクトリスト */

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
	// 矢印の更新
	//------------------------------------
	public void UpdateArrow()
	{
	}

	//------------------------------------
	// 矢印エフェクトのインスタンスを作成
	//------------------------------------
	public void InstatiateArrow( BattleQTE.QTEDirect _dir )
	{
	}

	//------------------------------------
	// エフェクトの追加
	//------------------------------------
	public void Add( BattleQTE _effect )
	{
	}

	//------------------------------------
	// エフェクトのリストのクリア
	//------------------------------------
	public void Clear()
	{
	}
}
