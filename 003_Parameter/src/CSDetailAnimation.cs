/*
 * Drives a two-phase slide each time UpdateAnimation runs: the chip icon rises by 0.013 × speed
 * per call until its local y reaches 4.4, then both flags latch and the status view slides down by
 * the same step on every later call instead, with no stop condition. Reset clears both flags so
 * the icon phase can run again.
 */
using UnityEngine;
using Talreria.Common.O.Table;
using Talreria.Common.O.Table.Extensions;

/// <summary>
/// チップ強化画面のアニメーション制御
/// </summary>
public class CSDetailAnimation : MonoBehaviour
{
	public GameObject ChipIcon;
	public GameObject StatusView;
	public GameObject AbilitiesView;

	private bool checkUIMove;
	private bool checkStatusMove;
	public float speed;

	/// <summary>
	/// アニメーションの表示
	/// </summary>
	public void UpdateAnimation()
	{
		MoveIcon ();
		MoveStatus ();
	}

	/// <summary>
	/// アニメーションの初期化
	/// </summary>
	public void Reset()
	{
		this.checkUIMove = false;
		this.checkStatusMove = false;
	}

	/// <summary>
	/// チップアイコンのアニメーション
	/// </summary>
	private void MoveIcon()
	{
		if( this.checkUIMove == false )
		{
			// チップアイコンのアニメーション
			if( this.checkStatusMove == false )
				this.ChipIcon.transform.Translate (0, 0.0130f * this.speed, 0);		
			if( this.ChipIcon.transform.localPosition.y >= 4.4f )
			{			
				this.checkStatusMove = true;
				this.checkUIMove = true;
			}
		}
	}

	/// <summary>
	/// ステータスウィンドウのアニメーション
	/// </summary>
	private void MoveStatus()
	{
		if( this.checkStatusMove )
		{		
			// ステータスウィンドウのアニメーション
			this.StatusView.transform.Translate (0, -0.0130f * this.speed, 0);
		}
	}
}
