/*
 * Holds a fire effect made of two path-particle builders, one for connected fire balls and one for
 * scattered ones, alongside a single Rule field for them. An effect-level Rule arrives through
 * SetRule and SetPos places the effect.
 */
using UnityEngine;

public class Effect_TechniqueGiFoie2_Builder : EffectBuilderBase
{
	protected const int FIRE_BILLBOARD_COUNT= 5;
	protected const int FIRE_PATH_COUNT		= 8;
	
	// 火炎球（繋がり）
	protected EffectEasyParticle_Path_Builder m_fireBall0;
	
	// 火炎球（ばらけ）
	protected EffectEasyParticle_Path_Builder m_fireBall1;

	protected EffectEasyParticle_Path_Builder.Rule m_fireBallRule;

	protected Rule m_rule;

	[System.Serializable]
	public class Rule
	{
		/// <summary>
		/// A new Rule starts with size and radius 1, rotSpeed 0.1, and null UV and colour arrays.
		/// </summary>
		public float		size		= 1.0f;
		public float		radius		= 1.0f;
		public float		rotSpeed 	= 0.1f;

		public UVRect[]		fireUVRect	= null;
		public ColorSet[]	fireColor	= null;
	}

	/**
		コンストラクタ
	 */
	public Effect_TechniqueGiFoie2_Builder()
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
