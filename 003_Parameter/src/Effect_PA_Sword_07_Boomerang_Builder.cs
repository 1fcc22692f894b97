/*
 * Holds a boomerang effect made of a width slash, a whirlwind and a particle builder, each with
 * its own Rule, plus an array of mesh renderers and per-effect base size, rotation and alpha
 * values. SetPos writes the local position and SetSize stores the base size in m_baseSize.
 */
using UnityEngine;

public class Effect_PA_Sword_07_Boomerang_Builder : EffectBuilderBase
{
	protected const int SLASH_VERTEX_COUNT		= 10;
	protected const int SLASH_DIVIDE_COUNT		= 1;
	/// <summary>
	/// Slash settings: 240 for the rotation angle and 0.3 seconds for the rotation span.
	/// </summary>
	protected const float SLASH_ROT_ANGLE		= 240.0f;
	protected const float SLASH_ROTSPAN_SEC		= 0.3f;
	protected const int WIND_COUNT				= 6;
	protected const int WIND_VERTEX_COUNT		= 12;
	protected const int PARTICLE_COUNT			= 10;
	protected const float PARTICLE_LIFESPAN_SEC	= 0.5f;
	/// <summary>
	/// Fade timing, in seconds.
	/// </summary>
	protected const float FADE_SPEED_SEC		= 0.2f;

	// エフェクトレンダラー
	protected EffectMeshRenderer[] m_effectRenderer;

	// 剣
	protected EffectSlashWidthBuilder m_slash;
	protected EffectSlashWidthBuilder.Rule m_slashRule;

	// ワインド
	protected EffectWhirlwindBuilder m_wind;
	protected EffectWhirlwindBuilder.Rule m_windRule;

	// パーティクル
	protected EffectEasyParticle_Base_Builder m_particle;
	protected EffectEasyParticle_Base_Builder.Rule m_particleRule;

	// 半径
	protected float m_baseSize;

	// 回転
	protected float m_rot;

	// アルファ値
	protected float m_alpha;

	/**
		コンストラクタ
	 */
	public Effect_PA_Sword_07_Boomerang_Builder()
	{
	}

	/**
		位置設定
	 */
	public void SetPos( Vector3 pos )
	{
		transform.localPosition = pos;
	}

	/**
		大きさ設定
	 */
	public void SetSize( float size )
	{
		m_baseSize = size;
	}

	/**
		稼動
	 */
	public void Update()
	{
	}
}
