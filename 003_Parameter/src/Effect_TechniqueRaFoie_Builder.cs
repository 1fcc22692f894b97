/*
 * Holds a flash-and-burst effect around one 2D billboard builder, with flash and burst life-span
 * rates. Its Rule gives a size, separate flash and burst lifespans and four UV rects. SetRule
 * stores the Rule and SetPos places the effect.
 */
using UnityEngine;

public class Effect_TechniqueRaFoie_Builder : EffectBuilderBase
{
	// ビルボード
	protected Prim2DBillboardBuilder m_billboard;

	protected Rule m_rule;
	protected float m_flashLifeSpanRate;
	protected float m_burstLifeSpanRate;

	[System.Serializable]
	public class Rule
	{
		public float		size				= 1.0f;
		/// <summary>
		/// By default the flash lasts 0.2 s and the burst 0.8 s.
		/// </summary>
		public float		flashLifeSpanSec	= 0.2f;
		public float		burstLifeSpanSec	= 0.8f;
		public UVRect		flashCircleUVRect	= null;
		public UVRect		flashLineUVRect		= null;
		public UVRect		flashRingUVRect		= null;
		public UVRect		burstSmokeUVRect	= null;
	}
	
	/**
		コンストラクタ
	 */
	public Effect_TechniqueRaFoie_Builder()
	{
	}

	public void SetRule( Rule rule )
	{
		// Stores the caller's Rule by reference.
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
