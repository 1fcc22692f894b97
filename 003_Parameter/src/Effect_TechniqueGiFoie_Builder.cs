/*
 * Drives a fire effect built from an array of PrimFireBallBuilder objects and a whirlwind builder
 * with its Rule. While the wind is enabled, Update copies the wind's scale into the wind Rule and
 * into the effect Rule, logs path and Rule values, then updates the wind. SetRule must be called
 * first, because Update writes into m_rule.
 */
using UnityEngine;

public class Effect_TechniqueGiFoie_Builder : EffectBuilderBase
{
	protected const int FIRE_BALL_COUNT			= 2;
	protected const int FIRE_STORM_COUNT		= 6;
	protected const int FIRE_STORM_VERTEX		= 8;
	/// <summary>
	/// Fade speed in seconds.
	/// </summary>
	protected const float FADE_SPEED_SEC		= 0.25f;

	// エフェクトレンダラー
	protected EffectMeshRenderer[] m_effectRenderer;

	// 火炎オーブ
	protected PrimFireBallBuilder[] m_fireBall;

	// 火炎嵐
	protected EffectWhirlwindBuilder m_wind;
	protected EffectWhirlwindBuilder.Rule m_windRule;

	// 火炎球角度
	protected float					m_baseRot;
	protected float					m_alphaRate;

	protected Rule					m_rule;

	[System.Serializable]
	public class Rule
	{
		public float		size		= 1.0f;

		public float		radius		= 1.0f;
		public float		rotSpeed	= 0.5f;	// 回転速度(mSec)
	}

	/**
		コンストラクタ
	 */
	public Effect_TechniqueGiFoie_Builder()
	{
	}
	
	public void SetRule( Rule rule )
	{
		// Stores a reference, so Update's changes to radius land in the caller's Rule object.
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
		// When the wind is disabled nothing is refreshed, and neither Rule changes.
		if( m_wind.enabled )
		{
			// 火炎嵐の横幅を設定
			m_windRule.size = m_wind.scale.y;
			
			// ロッド長を設定
			m_rule.radius = m_wind.scale.x;
			
			Debug.Log("[WindAlive] theta=" + m_wind.pathRoundedRad + " pos=(" + m_wind.pathPos.x + ", " + m_wind.pathPos.y + ", " + m_wind.pathPos.z + ") scale=" + m_wind.scale );
			Debug.Log("[WindAlive] size=" + m_windRule.size + " radius=" + m_rule.radius + " fadeOut=" + m_windRule.fadeOutSec);
			
			m_wind.Update();
		}
	}
}
