/*
 * Holds an effect made of a width-slash builder and a smoke-tracer builder, each with its own
 * Rule, plus a life-span rate. An effect-level Rule arrives through SetRule, and SetPos and SetRot
 * write this object's local position and Euler angles.
 */
using UnityEngine;

public class Effect_TechniqueSaFoie_Builder : EffectBuilderBase
{
	// 剣
	protected EffectSlashWidthBuilder m_slash;
	protected EffectSlashWidthBuilder.Rule m_slashRule;
	
	// 煙
	protected EffectSmokeTracerBuilder m_smoke;
	protected EffectSmokeTracerBuilder.Rule m_smokeRule;

	protected Rule m_rule;
	protected float m_lifeSpanRate;
	
	[System.Serializable]
	public class Rule
	{
		/// <summary>
		/// Defaults: lifeSpanSec 0.8, radius 3, smokeScale 1, and angles from 0 to 340, a
		/// difference of 340.
		/// </summary>
		public float		lifeSpanSec		= 0.8f;
		public float		radius			= 3.0f;
		public float		smokeScale		= 1.0f;
		public float		startAngle		= 0.0f;
		public float		endAngle		= 340.0f;
		public UVRect		slashUVRect		= null;
		
		public ColorSet[]	smokeColor		= null;
		public UVRect[]		smokeUVRect		= null;
	}

	/**
		コンストラクタ
	 */
	public Effect_TechniqueSaFoie_Builder()
	{
	}

	public void SetRule( Rule rule )
	{
		// Stores the caller's Rule by reference.
		m_rule = rule;
	}
	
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
		稼動
	 */
	public void Update()
	{
	}
}
