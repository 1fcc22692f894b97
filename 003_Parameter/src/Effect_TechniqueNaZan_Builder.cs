/*
 * Builds the NaZan effect from a muzzle-flash builder and a circle primitive, configured by an
 * inspector Rule that holds size, lifespan, UV rects and a color set. SetRule stores the rule and
 * turns its lifespan into a per-frame rate, and SetPos and SetRot place the effect through its
 * transform.
 */
using UnityEngine;
using MeshObjFactory;

//=============================================================================
//	エフェクトビルダ：ナ・ザンのエフェクト
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_TechniqueNaZan_Builder : EffectBuilderBase
{
	//定数
	protected const int MUZZLEFLASH_OVERLAP_COUNT = 2;
	protected const int WIND_CIRCLE_COUNT = 2;
	protected const int WIND_CIRCLE_VERTEX_COUNT = 16;
	protected const float WIND_CIRCLE_ANGLE = 240f;

	//インスペクタで設定されるステータス
	[System.Serializable]
	public class Rule
	{
		public float size;

		public float lifeSpanSec;

		public UVRect windUVRect;
		public UVRect muzzleFlashUVRect;
		public UVRect muzzleFlashPartitionUVRect;
		public UVRect muzzleFlashRingUVRect;
		public ColorSet muzzleFlashColor;
	};

	//エフェクト
	protected EffectMuzzleFlash_BaseBuilder m_muzzleFlash;
	protected EffectMuzzleFlash_BaseBuilder.Rule m_muzzleFlashRule;

	protected PrimCircleBuilder m_primCircle;
	

	//ステータス
	protected Rule m_rule;
	
	protected float m_lifeSpanRate;

	
	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_TechniqueNaZan_Builder( ) : base()
	{

	}

	/// <summary>
	/// ステータス設定
	/// </summary>
	/// <param name="rule">ステータス設定クラス</param>
	public void SetRule( Rule rule )
	{
		m_rule = rule;

		// The rate is dt / (lifeSpanSec + dt), using the current frame's dt. With lifeSpanSec 0.3
		// and dt 1/60 it is 0.0167 / 0.3167 ≈ 0.053, roughly 19 steps.
		m_lifeSpanRate = Time.deltaTime / (m_rule.lifeSpanSec + Time.deltaTime);
	}

	/// <summary>
	/// 位置設定
	/// </summary>
	/// <param name="pos">座標</param>
	public void SetPos( Vector3 pos )
	{
		transform.position = pos;
	}

	/// <summary>
	/// 向き設定
	/// </summary>
	/// <param name="pos">向き</param>
	public void SetRot( Vector3 rot )
	{
		// Local Euler angles in degrees, relative to any parent.
		transform.localEulerAngles = rot;
	}

	/// <summary>
	/// 更新処理
	/// </summary>
	public void Update()
	{
		base.Update();
	}

}
