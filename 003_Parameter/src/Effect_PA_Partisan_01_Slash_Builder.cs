/*
 * Gathers the settings for a slash effect built from three child builders, a width slash, a ripple
 * and a particle builder, each paired with its own Rule. The caller supplies an effect-level Rule
 * with SetRule and places and orients the effect with SetPos and SetRot, which write this object's
 * local transform.
 */
using UnityEngine;

public class Effect_PA_Partisan_01_Slash_Builder : EffectBuilderBase
{
	protected const float PARTICLE_LIFESPAN_SEC = 1.0f;
	protected const float PARTICLE_SIZE	= 0.15f;

	// 斬り
	protected EffectSlashWidthBuilder m_slash;
	protected EffectSlashWidthBuilder.Rule m_slashRule;

	// リップル
	protected EffectBaseRippleBuilder m_ripple;
	protected EffectBaseRippleBuilder.Rule m_rippleRule;

	// パーティクル
	protected EffectEasyParticle_Base_Builder m_particle;
	protected EffectEasyParticle_Base_Builder.Rule m_particleRule;

	protected Rule m_rule;

	[System.Serializable]
	public class Rule
	{
		/// <summary>
		/// A new Rule starts with radius 3 and rotAngle 110; lifeSpanSec is 0 and the UV and colour
		/// references are null until assigned.
		/// </summary>
		public float		radius		= 3.0f;
		public float		rotAngle	= 110.0f;
		public float		lifeSpanSec;
		public UVRect		slashUVRect	= null;

		public ColorSet[]	rippleColor	= null;
		public UVRect[]		rippleUVRect= null;

		public ColorSet[]	particleColor= null;
		public UVRect[]		particleUVRect= null;
	}

	/**
		コンストラクタ
	 */
	public Effect_PA_Partisan_01_Slash_Builder()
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
		回転設定
	 */
	public void SetRot( Vector3 rot )
	{
		// Euler angles in degrees, applied relative to the parent transform.
		transform.localEulerAngles = rot;
	}

	/**
		稼動
	 */
	public void Update()
	{
	}
}
