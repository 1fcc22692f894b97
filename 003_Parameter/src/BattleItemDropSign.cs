/*
 * A Unity component with a total timer and a local timer, both 0 by default, and the Start and
 * Update hooks.
 */
using UnityEngine;

public class BattleItemDropSign : MonoBehaviour
{
	private float totalTimer; // アニメーション合計時間
	private float lcTimer; // ローカルタイマー
	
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
}
