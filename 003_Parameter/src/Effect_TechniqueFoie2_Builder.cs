/*
 * Declares the fields of a fire effect: a core billboard, a smoke-tracer builder with its Rule for
 * the trail, an alpha rate, and a Rule holding size, fade-out seconds, a core UV rect and tracer
 * UV and colour arrays.
 */
using UnityEngine;

public class Effect_TechniqueFoie2_Builder : EffectBuilderBase
{
	protected const int TRACER_BILLBOARD_COUNT	= 4;

	// 火炎コア
	protected PrimBillboardBuilder m_coreBillboard;

	// 火炎の軌跡
	protected EffectSmokeTracerBuilder m_tracer;
	protected EffectSmokeTracerBuilder.Rule m_tracerRule;

	protected Rule m_rule;
	protected float m_alphaRate;

	[System.Serializable]
	public class Rule
	{
		public float		size;
		public float		fadeoutSec;
		public UVRect		coreUVRect;
		public UVRect[]		tracerUVRect;
		public ColorSet[]	tracerColor;
	}

	/**
		コンストラクタ
	 */
	public Effect_TechniqueFoie2_Builder()
	{
	}

	public void SetRule( Rule rule )
	{
	}

	/**
		位置設定
	 */
	public void SetPos( Vector3 pos )
	{
	}

	/**
		稼動
	 */
	public void Update()
	{
	}
}
