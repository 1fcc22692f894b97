/*
 * Drives an effect made of a 2D concentrate-ray builder, a spark-line builder and a blizzard
 * whirlwind builder, each with its own Rule. SetPos and SetRot write the local transform, and
 * SetRange and SetWidth store values. Update feeds the stored width into the Rules of the enabled
 * wind and ray, logs each builder's current scale and then updates it.
 */
using UnityEngine;

public class Effect_TechniqueGiBarta_Builder : EffectBuilderBase
{
	protected const int CENTER_CORE_RAY_COUNT		 = 6;
	protected const float CENTER_CORE_RAY_LIFESPAN	 = 0.3f;

	/// <summary>
	/// Ice particles are bounded between 0.25 and 0.30 s and blizzard winds between 0.40 and 0.60
	/// s.
	/// </summary>
	protected const int ICEPARTICLE_COUNT			 = 12;
	protected const float ICEPARTICLE_LIFESPAN_MIN	 = 0.25f;
	protected const float ICEPARTICLE_LIFESPAN_MAX	 = 0.30f;
	protected const float ICEPARTICLE_BASE_WIDTH	 = 0.25f;

	protected const int BLIZZARD_WIND_COUNT			 = 6;
	protected const int BLIZZARD_WIND_VERTEX_COUNT	 = 8;
	protected const float BLIZZARD_WIND_LIFESPAN_MIN = 0.40f;
	protected const float BLIZZARD_WIND_LIFESPAN_MAX = 0.60f;

	// エフェクトレンダラー
	protected EffectMeshRenderer m_effectRenderer;

	// 光線
	protected EffectConcentrateRay2DBuilder m_ray;
	protected EffectConcentrateRay2DBuilder.Rule m_rayRule;

	// 火花一律ライン移動
	protected EffectSparkLineBuilder m_spark;
	protected EffectSparkLineBuilder.Rule m_sparkRule;

	// 吹雪
	protected EffectWhirlwindBuilder m_wind;
	protected EffectWhirlwindBuilder.Rule m_windRule;

	protected float m_range;
	protected float m_width;

	/**
		コンストラクタ
	 */
	public Effect_TechniqueGiBarta_Builder()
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
		回転設定
	 */
	public void SetRot( Vector3 rot )
	{
		transform.localEulerAngles = rot;
	}
	
	/**
		射程
	 */
	public void SetRange( float range )
	{
		m_range = range;
	}
	
	/**
		幅
	 */
	public void SetWidth( float width )
	{
		m_width = width;
	}
	
	/**
		稼動
	 */
	public virtual void Update()
	{
		// A disabled wind or ray is skipped and keeps its last Rule values.
		if( m_wind.enabled )
		{
			// Wind depth follows the width from SetWidth; if SetWidth was never called it is 0.
			m_windRule.windDepth = m_width;
			
			Debug.Log("[WindAlive] length=" + m_wind.scale );
			m_wind.Update();
		}
		
		if( m_ray.enabled )
		{
			// The ray's size is 1.5 times the width; for example a width of 2 gives a size of 3.
			m_rayRule.size = m_width * 1.5f;
			
			Debug.Log("[RayAlive] range=" + m_ray.scale );
			m_ray.Update();
		}
	}
}
