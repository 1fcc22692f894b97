/*
 * A Unity component for a scatter effect sprite with Begin and End states. It uses an Information
 * object holding the state, a current scale and a final scale, plus constants for gravity (9.8), a
 * coefficient (0.015), speed (50) and a target scale (1344).
 */
using UnityEngine;



public class BattleQTEScatterEffect : MonoBehaviour
{
	public enum State
	{
		Begin = 0,				// エフェクト開始時
		End,					// エフェクト終了時

	}

	// 重力
	private const float Gravity = 9.8f;

	// 係数
	private const float Coefficient = 0.015f;

	// エフェクトスピード
	private const float Speed = 50f;

	// 縮小率
	private const float targetScale = 1344f;

	// スキャッタスプライト
	[SerializeField] private  AtlasSprite scatterEffectSprite;

	/// <summary>
	/// Holds setter-only properties over private fields; vState starts at Begin (0), and
	/// vCurrentScale and vFinalScale both start at 0.
	/// </summary>
	public class Information
	{
		/*	刻み	*/
		private State vState = 0;

		public State state
		{
			set
			{
			}
		}

		// 現在の大きさ
		private float vCurrentScale = 0f;

		public float currentScale
		{
			set
			{
			}
		}

		// 最終的な大きさ
		private float vFinalScale = 0f;

		public float vTargetScale
		{
			set
			{
			}
		}
	}

	private Information effectInfo;

	/// <summary>
	/// Stores the reference it is given, so any later change the caller makes to that Information
	/// is visible here too.
	/// </summary>
	public Information info
	{
		set
		{
			effectInfo = value;
		}
	}

	//------------------------------------
	// スタート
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
	// エフェクトの更新
	//------------------------------------
	public void UpdateEffect()
	{
	}


	private void UpdateScatter()
	{
	}

}
