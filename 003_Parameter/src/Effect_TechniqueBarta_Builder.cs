/*
 * Drives an effect that combines a land-crawl shockwave, a smoke tracer and a billboard. Callers
 * set position, radius, height and an ice-block render flag. On each call Update refreshes the
 * shockwave and smoke Rules from their builders' scale, the stored height and the flag. It then
 * updates each enabled child, logging the shockwave and smoke values first.
 */
using UnityEngine;

public class Effect_TechniqueBarta_Builder : EffectBuilderBase
{
	protected const int SHOCKWAVE_BUFFER_COUNT	 = 10;
	protected const float SHOCKWAVE_BUFFER_LIFESPAN = 0.25f;
	protected const int SMOKE_BUFFER_COUNT		 = 8;
	protected const float SMOKE_BUFFER_LIFESPAN	 = 1.0f;
	protected const int PARTICLE_COUNT			 = 8;

	// エフェクトレンダラー
	protected EffectMeshRenderer m_effectRenderer;

	// 衝撃波
	protected EffectLandCrawlTracerShockwaveBuilder m_shockwave;
	protected EffectLandCrawlTracerShockwaveBuilder.Rule m_shockwaveRule;

	// 煙
	protected EffectSmokeTracerBuilder m_smoke;
	protected EffectSmokeTracerBuilder.Rule m_smokeRule;
	
	/// <summary>
	/// Radius and height given by the setters; only m_height is read by Update.
	/// </summary>
	protected float m_radius;
	protected float m_height;
	protected bool m_isIceBlockRender;

	protected PrimBillboardBuilder m_billboard;

	/**
		コンストラクタ
	 */
	public Effect_TechniqueBarta_Builder()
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
		半径
	 */
	public void SetRadius( float radius )
	{
		m_radius = radius;
	}
	
	/**
		高さ設定
	 */
	public void SetHeight( float height )
	{
		m_height = height;
	}
	
	/// <summary>
	/// Chooses between the two fade-out pairings that Update applies to the shockwave and the
	/// smoke.
	/// </summary>
	public void SetIceBlockRenderFlg( bool flg )
	{
		m_isIceBlockRender = flg;
	}
	
	/**
		稼動
	 */
	public virtual void Update()
	{
		// Each child is refreshed only while enabled; a disabled child keeps its previous Rule
		// values and is not updated.
		if( m_shockwave.enabled )
		{
			// The shockwave takes its builder's whole scale value as radiusScale.
			m_shockwaveRule.radiusScale = m_shockwave.scale;
			m_shockwaveRule.height = m_height;
			// With the flag set the shockwave gets no fade-out, and otherwise it fades over 0.35
			// s; the smoke below takes the opposite choice.
			m_shockwaveRule.fadeOutSec = m_isIceBlockRender? 0.0f : 0.35f;

			// The logged lifespan equals lifeSpanSec plus the chosen fade-out in both branches;
			// for example lifeSpanSec 0.25 without the flag logs 0.6.
			Debug.Log("[Shockwave] wid" + m_shockwave.scale.x + " height " + m_shockwave.scale.y + " lifeSpan " + (m_isIceBlockRender? (m_shockwaveRule.lifeSpanSec + m_shockwaveRule.fadeOutSec) : (m_shockwaveRule.lifeSpanSec + 0.35f)) );

			m_shockwave.Update();
		}
		
		if( m_smoke.enabled )
		{
			// The smoke takes only the x component of its builder's scale, unlike the shockwave
			// above.
			m_smokeRule.radiusScale = m_smoke.scale.x;
			m_smokeRule.height = m_height;
			// With the flag set the smoke fades over 0.3 s, and otherwise it gets no fade-out.
			m_smokeRule.fadeOutSec = m_isIceBlockRender? 0.3f : 0.0f;

			Debug.Log("[Smoke] wid" + m_smoke.scale.x + " height " + m_smoke.scale.y + " lifeSpan " + (m_isIceBlockRender? (m_smokeRule.lifeSpanSec + m_smokeRule.fadeOutSec) : (m_smokeRule.lifeSpanSec + 0.35f)) );

			m_smoke.Update();
		}
		
		if( m_billboard.enabled )
		{
			m_billboard.Update();
		}
	}
}
