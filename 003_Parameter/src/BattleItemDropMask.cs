/*
 * A Unity component that keeps a Material reference and a float Y offset, both named for UV
 * animation, with the Start and Update hooks.
 */
using UnityEngine;

public class BattleItemDropMask: MonoBehaviour
{
	private Material uvAnimationMat;
	private float offsetY;
	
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
