/*
 * Drives an effect from a whirlwind builder and two path-particle builders for ice and bright
 * particles, each with its own Rule. Update runs every part without checking enabled, in a fixed
 * order: the wind first, then the bright particles, then the ice particles, each particle set
 * taking a rate derived from the wind. SetRule must come before Update, because Update reads
 * m_rule.
 */
using UnityEngine;

public class Effect_TechniqueRaBarta_Builder : EffectBuilderBase
{
	protected const int PATH_ROT_COUNT	= 2;
	protected const int PATH_COUNT		= 10;

	// ワインド
	protected EffectWhirlwindBuilder m_wind;
	protected EffectWhirlwindBuilder.Rule m_windRule;

	// 氷のパーティクル
	protected EffectEasyParticle_Path_Builder m_iceParticle;
	protected EffectEasyParticle_Path_Builder.Rule m_iceParticleRule;

	// パーティクル
	protected EffectEasyParticle_Path_Builder m_brightParticle;
	protected EffectEasyParticle_Path_Builder.Rule m_brightParticleRule;

	protected Rule m_rule;

	[System.Serializable]
	public class Rule
	{
		/// <summary>
		/// A new Rule starts with both radii and the height at 0, and all colour and UV arrays
		/// null.
		/// </summary>
		public float		rootRadius= 0.0f;
		public float		topRadius = 0.0f;
		public float		height	= 0.0f;

		public ColorSet[]	windColor = null;
		public UVRect[]		windUVRect= null;

		public ColorSet[]	iceColor = null;
		public UVRect[]		iceUVRect= null;

		public ColorSet[]	brightColor = null;
		public UVRect[]		brightUVRect= null;
	}

	/**
		コンストラクタ
	 */
	public Effect_TechniqueRaBarta_Builder()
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
	public virtual void Update()
	{
		// ワインドの更新
		m_windRule.height = m_rule.height;
		// The wind updates before either particle set reads movedSec or scale from it.
		m_wind.Update();

		// 徐々に満たされ
		m_brightParticleRule.movedRate = Mathf.Clamp( m_windRule.movedSec, 0, 1 );
		m_brightParticle.Update();

		// 徐々に動いて
		m_iceParticleRule.movedRate = Mathf.Clamp01( m_wind.scale.x );
		m_iceParticle.Update();
	}
}
