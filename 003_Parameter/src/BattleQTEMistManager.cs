/*
 * A Unity component holding one mist-effect prefab and a list of BattleQTEMistEffect components.
 * Its public methods create a mist from a colour and a time limit, add an effect, update the mists
 * and clear the list, and Start and Update are its lifecycle hooks.
 */
using UnityEngine;
using System.Collections.Generic;
using Constants;

public class BattleQTEMistManager : MonoBehaviour
{
	/// <summary>
	/// Because it is public, Unity serializes the prefab and it is set in the Inspector.
	/// </summary>
	public GameObject mistEffectPrefab; /* QTE時のミストエフェクトプレハブ */
	/// <summary>
	/// Has no initializer, so the list is null until one is assigned.
	/// </summary>
	List<BattleQTEMistEffect> effectList; /* エフェクトリスト */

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
	// ミストの更新
	//------------------------------------
	public void UpdateMist()
	{
	}

	//------------------------------------
	// ミストエフェクトのインスタンスを作成
	//------------------------------------
	public void InstatiateMist( BattleQTEMistEffect.ColorID _colorID, float _limit)
	{
	}

	//------------------------------------
	// エフェクトの追加
	//------------------------------------
	public void Add( BattleQTEMistEffect _effect )
	{
	}

	//------------------------------------
	// エフェクトのリストのクリア
	//------------------------------------
	public void Clear()
	{
	}
}
