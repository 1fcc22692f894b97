/*
 * Holds a thrust effect assembled from a particle builder, an impact-shockwave builder and a
 * bulge-ripple builder, each paired with its own Rule, plus an array of mesh renderers. SetPos and
 * SetRot set this object's local position and Euler angles, and SetSize stores m_size.
 */
using UnityEngine;

public class Effect_PA_Sword_06_Thrust_Builder : EffectBuilderBase
{
	/// <summary>
	/// Counts and lifespans in seconds for the particle, impact and ripple parts.
	/// </summary>
	protected const int PARTICLE_COUNT			= 10;
	protected const float PARTICLE_LIFESPAN_SEC	= 0.8f;
	protected const int IMPACT_VERTEX_COUNT		= 10;
	protected const float IMPACT_LIFESPAN_SEC	= 0.3f;
	protected const int RIPPLE_COUNT			= 6;
	protected const float RIPPLE_LIFESPAN_SEC	= 0.4f;

	// エフェクトレンダラー
	protected EffectMeshRenderer[] m_effectRenderer;

	// パーティクル
	protected EffectEasyParticle_Base_Builder m_particle;
	protected EffectEasyParticle_Base_Builder.Rule m_particleRule;

	// 衝撃
	protected EffectImpactShockwaveBuilder m_impact;
	protected EffectImpactShockwaveBuilder.Rule m_impactRule;

	// 波紋
	protected EffectBulgeRippleBuilder m_ripple;
	protected EffectBulgeRippleBuilder.Rule m_rippleRule;

	// サイズ
	protected float m_size;

	/**
		コンストラクタ
	 */
	public Effect_PA_Sword_06_Thrust_Builder()
	{
	}

	/**
		位置設定
	 */
	public void SetPos( Vector3 pos )
	{
		transform.localPosition = pos;
	}

	/**
		回転設定
	 */
	public void SetRot( Vector3 rot )
	{
		transform.localEulerAngles = rot;
	}

	/**
		大きさ設定
	 */
	public void SetSize( float size )
	{
		m_size = size;
	}

	/**
		稼動
	 */
	public void Update()
	{
	}
}
