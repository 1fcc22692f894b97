/*
 * Holds a fire effect made of two smoke-tracer builders, one for connected fire balls and one for
 * scattered ones, alongside one Rule field and a rotation angle. An effect-level Rule arrives
 * through SetRule and SetPos places the effect.
 */
using UnityEngine;

public class Effect_TechniqueGiFoie3_Builder : EffectBuilderBase
{
	protected const int FIRE_BILLBOARD_COUNT	= 4;

	// 火炎球（繋がり）
	protected EffectSmokeTracerBuilder m_fireBall0;

	// 火炎球（ばらけ）
	protected EffectSmokeTracerBuilder m_fireBall1;

	protected EffectSmokeTracerBuilder.Rule m_fireBallRule;

	protected Rule m_rule;
	
	protected float m_rotAngle;

	[System.Serializable]
	public class Rule
	{
		/// <summary>
		/// A new Rule starts with size and radius 1, rotSpeed 0.5, and null UV and colour arrays.
		/// </summary>
		public float		size		= 1.0f;
		public float		radius		= 1.0f;
		public float		rotSpeed	= 0.5f;	// 回転速度(mSec)

		public UVRect[]		fireUVRect	= null;
		public ColorSet[]	fireColor	= null;
	}

	/**
		コンストラクタ
	 */
	public Effect_TechniqueGiFoie3_Builder()
	{
	}
	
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
