/*
 * Gathers an impact effect from four child builders, whirlwind, ripple, impact shockwave and
 * particle, each paired with its own Rule, plus an array of mesh renderers. The constants fix
 * per-part counts and lifespans in seconds; for example ripples are given 0.4 s and the impact
 * 0.25 s, with 16 particles at 0.4 s. SetPos moves the effect's local position and SetSize records
 * a base size in m_size.
 */
using UnityEngine;

public class Effect_PA_Sword_02_Impact_Builder : EffectBuilderBase
{
	protected const int WIND_COUNT				= 4;
	protected const int WIND_VERTEX_COUNT		= 10;
	protected const int RIPPLE_COUNT			= 6;
	protected const float RIPPLE_LIFESPAN_SEC	= 0.4f;
	protected const int IMPACT_VERTEX_COUNT		= 8;
	protected const float IMPACT_LIFESPAN_SEC	= 0.25f;
	protected const int PARTICLE_COUNT			= 16;
	protected const float PARTICLE_LIFESPAN_SEC	= 0.4f;

	// エフェクトレンダラー
	protected EffectMeshRenderer[] m_effectRenderer;

	// ワインド
	protected EffectWhirlwindBuilder m_wind;
	protected EffectWhirlwindBuilder.Rule m_windRule;

	// リップル
	protected EffectBaseRippleBuilder m_ripple;
	protected EffectBaseRippleBuilder.Rule m_rippleRule;

	// 衝撃
	protected EffectImpactShockwaveBuilder m_impact;
	protected EffectImpactShockwaveBuilder.Rule m_impactRule;

	// パーティクル
	protected EffectEasyParticle_Base_Builder m_particle;
	protected EffectEasyParticle_Base_Builder.Rule m_particleRule;

	// サイズ
	protected float m_size;

	/**
		コンストラクタ
	 */
	public Effect_PA_Sword_02_Impact_Builder()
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
