/*
 * Holds the settings for a sphere-shockwave effect: one shockwave child builder with its own Rule,
 * plus an effect-level Rule supplied through SetRule. SetPos places the effect by writing this
 * object's local position.
 */
using UnityEngine;

public class Effect_PA_ChargedBeginning_Builder : EffectBuilderBase
{
	protected const int SHOCKWAVE_SPHERE_COUNT	= 2;
	protected const int SHOCKWAVE_VERTEX_COUNT	= 8;

	// 衝撃波
	protected EffectSphereShockwaveCustomBuilder m_shockwave;
	protected EffectSphereShockwaveCustomBuilder.Rule m_shockwaveRule;

	protected Rule m_rule;

	[System.Serializable]
	public class Rule
	{
		/// <summary>
		/// A Rule created with new starts with radius 1, lifeSpanSec 0, uvRepeatCount 0 and null
		/// colour and UV references.
		/// </summary>
		public float		radius		= 1.0f;
		public float		lifeSpanSec;
		public ColorSet		color		= null;
		public UVRect		uvRect		= null;
		public int			uvRepeatCount= 0;
	}

	/**
		コンストラクタ
	 */
	public Effect_PA_ChargedBeginning_Builder()
	{
	}

	/// <summary>
	/// Keeps a reference to the caller's Rule rather than copying it, so later edits to that object
	/// are seen here.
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
