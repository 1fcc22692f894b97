/*
 * Holds the settings for a pre-charge effect: a mesh renderer, two 2D billboard builders for rings
 * and particles, request, alpha and loop state, and a Rule with radius, particle size range, loop
 * span, fade-in speed, UV and colour data. SetRule, SetCenterPos and Update are virtual so
 * subclasses such as Effect_BartaChargeBefore_Builder can override them.
 */
using UnityEngine;

public class Effect_TechniqueChargeBefore_Builder : EffectBuilderBase
{
	protected const int MAX_PARTICLE = 6;
	protected const float PARTICLE_LIFESPAN_SEC = 0.8f;

	protected const int MAX_RING = 2;
	
	// エフェクトレンダラー
	protected EffectMeshRenderer m_effectRenderer;
	
	protected Prim2DBillboardBuilder m_ringBillBoard;
	protected Prim2DBillboardBuilder m_particleBillBoard;

	protected bool m_isRequest;
	protected float m_alphaRate;
	protected float m_loopSpanRate;
	
	protected Rule m_rule;

	protected float m_lifeSpanSec;
	protected float m_lineEraseSpanRate;
	protected int m_particleMaxCount;
	protected bool m_isParticleMove;

	[System.Serializable]
	public class Rule
	{
		public float		radius				= 1.0f;
		public RangeF		particleSize;
		/// <summary>
		/// New Rules default to a 0.5 s loop span and a fade-in speed of 5.
		/// </summary>
		public float		loopSpanSec			= 0.5f;
		public float		fadeInSpeed			= 5.0f;
		public UVRect		baseUVRect			= null;
		public ColorSet[]	particleColor		= null;
		public UVRect[]		particleUVRect		= null;
	}

	/**
		コンストラクタ
	 */
	public Effect_TechniqueChargeBefore_Builder()
	{
	}

	public virtual void SetRule( Rule rule )
	{
		// Stores the caller's Rule by reference.
		m_rule = rule;
	}

	/**
		共通設定
	 */
	protected void SetCommonRule( Rule rule )
	{
		// Stores the Rule the same way as SetRule, but it is protected and not virtual, so a
		// subclass can store it without dispatching to an override.
		m_rule = rule;
	}

	/**
		中央位置設定
	 */
	public virtual void SetCenterPos( Vector3 pos )
	{
		transform.localPosition = pos;
	}
	
	/**
		稼動
	 */
	public virtual void Update()
	{
	}
}
