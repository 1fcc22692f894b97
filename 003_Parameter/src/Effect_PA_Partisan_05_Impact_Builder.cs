/*
 * Holds the settings for an impact effect made of a ripple builder and an impact-shockwave
 * builder, each with its own Rule. Callers hand in an effect-level Rule through SetRule and place
 * the effect with SetPos.
 */
using UnityEngine;

public class Effect_PA_Partisan_05_Impact_Builder : EffectBuilderBase
{
	protected const int RIPPLE_COUNT = 3;
	protected const int IMPACT_VERTEX_COUNT = 10;

	// リップル
	protected EffectBaseRippleBuilder m_ripple;
	protected EffectBaseRippleBuilder.Rule m_rippleRule;

	// 衝撃
	protected EffectImpactShockwaveBuilder m_impact;
	protected EffectImpactShockwaveBuilder.Rule m_impactRule;

	protected Rule m_rule;

	[System.Serializable]
	public class Rule
	{
		public float		size			= 1.0f;
		public float		lifeSpanSec;

		public UVRect		impactUVRect	= null;
		/// <summary>
		/// impactUVRepeatCount and lifeSpanSec have no initializer, so a new Rule starts them at 0.
		/// </summary>
		public int			impactUVRepeatCount;

		public UVRect[]		rippleUVRect	= null;
		public ColorSet[]	rippleColor		= null;
	}

	/**
		コンストラクタ
	 */
	public Effect_PA_Partisan_05_Impact_Builder()
	{
	}

	/// <summary>
	/// Stores a reference to the given Rule, not a copy of its fields.
	/// </summary>
	public void SetRule( Rule rule )
	{
		m_rule = rule;
	}

	/**
		位置設定
	 */
	public void SetPos( Vector3 pos )
	{
		transform.localPosition = pos;
	}

	/**
		稼動
	 */
	public void Update()
	{
	}
}
