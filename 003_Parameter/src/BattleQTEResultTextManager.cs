/*
 * A Unity component holding one result-text prefab and a list of BattleQTEResultText components.
 * Its public methods create a text for a result, add an effect, update the texts and clear the
 * list, and Start and Update are its lifecycle hooks.
 */
using UnityEngine;
using System.Collections.Generic;

public class BattleQTEResultTextManager : MonoBehaviour
{
	/// <summary>
	/// Because it is public, Unity serializes the prefab and it is set in the Inspector.
	/// </summary>
	public GameObject resultTextPrefab; /* QTE時のリザルトテキストプレハブ */
	/// <summary>
	/// Has no initializer, so the list is null until one is assigned.
	/// </summary>
	List<BattleQTEResultText> effectList; /* エフェクトリスト */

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
	// リザルトテキストの更新
	//------------------------------------
	public void UpdateResultText()
	{
	}

	//------------------------------------
	// リザルトテキストのインスタンスを作成
	//------------------------------------
	public void InstatiateResultText( BattleQTEResultText.QTEResult _qteResult)
	{
	}

	//------------------------------------
	// エフェクトの追加
	//------------------------------------
	public void Add( BattleQTEResultText _effect )
	{
	}

	//------------------------------------
	// エフェクトのリストのクリア
	//------------------------------------
	public void Clear()
	{
	}
}
