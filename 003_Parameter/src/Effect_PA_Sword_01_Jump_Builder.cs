/*
 * Drives a jump effect made of a ripple builder and an impact-shockwave builder, each paired with
 * its own Rule. On each call Update copies every enabled child's current scale into that child's
 * Rule and then updates the child; a disabled child is skipped and its Rule keeps its last values.
 * SetPos moves this object and SetSize records a size in m_size.
 */
using UnityEngine;

public class Effect_PA_Sword_01_Jump_Builder : EffectBuilderBase
{
	protected const int RIPPLE_COUNT = 6;
	protected const float RIPPLE_LIFESPAN_SEC = 0.5f;
	protected const int IMPACT_VERTEX_COUNT = 8;
	protected const float IMPACT_LIFESPAN_SEC = 0.25f;

	// リップル
	protected EffectBaseRippleBuilder m_ripple;
	protected EffectBaseRippleBuilder.Rule m_rippleRule;

	// 衝撃
	protected EffectImpactShockwaveBuilder m_impact;
	protected EffectImpactShockwaveBuilder.Rule m_impactRule;

	// サイズ
	protected float m_size;

	/**
		コンストラクタ
	 */
	public Effect_PA_Sword_01_Jump_Builder()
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
		// Both children must be assigned before Update runs, because each one's enabled flag is
		// read first.
		if( m_ripple.enabled )
		{
			// リップルのスケール更新
			m_rippleRule.scale = m_ripple.scale;

			// ビルダーの更新
			m_ripple.Update();
		}

		if( m_impact.enabled )
		{
			// 衝撃のスケール更新
			m_impactRule.scale = m_impact.scale;

			// ビルダーの更新
			m_impact.Update();
		}
	}
}
