/*
 * Drives a hit effect from a burst builder and a concentrate-ray builder, each with its own Rule.
 * Update copies each enabled child's scale, plus the burst's colour and count, into that child's
 * Rule before updating it. SetPos, SetRadius and Update are virtual, so subclasses such as
 * Effect_BartaHit_Builder and Effect_FoieHit_Builder can override them.
 */
using UnityEngine;

public class Effect_TechniqueHit_Builder : EffectBuilderBase
{
	protected const int MAX_BURSTUNIT_COUNT = 4;
	protected const int MAX_RAYUNIT_COUNT = 3;

	// バースト
	protected EffectBaseBurstBuilder m_burst = null;
	/// <summary>
	/// Both burst references start null and must be assigned before the first Update.
	/// </summary>
	protected EffectBaseBurstBuilder.Rule m_burstRule = null;
	
	// 光線
	protected EffectConcentrateRayBuilder m_ray;
	protected EffectConcentrateRayBuilder.Rule m_rayRule;
	
	protected float m_radius;
	
	/**
		コンストラクタ
	 */
	public Effect_TechniqueHit_Builder()
	{
	}

	/**
		位置設定
	 */
	public virtual void SetPos( Vector3 pos )
	{
		transform.localPosition = pos;
	}
	
	/**
		大きさ設定
	 */
	public virtual void SetRadius( float radius )
	{
		m_radius = radius;
	}

	/**
		更新
	 */
	public virtual void Update()
	{
		// A disabled child is skipped, and its Rule keeps its last values.
		if( m_burst.enabled )
		{
			// Scale, colour and count are copied before the log and the update, so both see this
			// call's values.
			m_burstRule.scale	= m_burst.scale;
			m_burstRule.color	= m_burst.color;
			m_burstRule.count	= m_burst.count;
			Debug.Log("[Burst] size=" + m_burstRule.scale + ", color=" + m_burstRule.color );
			m_burst.Update();
		}

		if( m_ray.enabled )
		{
			m_rayRule.size = m_ray.scale;
			Debug.Log("[ConRay] size=" + m_rayRule.size );

			m_ray.Update();
		}
	}
}
