/*
 * Builds the Zonde lightning effects. Effect_TechniqueZonde_Builder combines a straight-lightning
 * builder running between a start point and an end point with ripples, spark lines and three core
 * billboards. SetStartPoint moves the lightning start and all three cores together, while
 * SetEndPoint and SetWidth go only to the lightning. Effect_TechniqueGiZonde_Builder pairs a
 * straight-lightning builder with an array of concentrate-ray builders for its core.
 */
using UnityEngine;
using MeshObjFactory;


//=============================================================================
//	エフェクトビルダ：ゾンデのエフェクト
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_TechniqueZonde_Builder : EffectBuilderBase
{
	//定数
	protected const int LIGHTNING_BANDLE_COUNT = 3; 
	protected const int LIGHTNING_VERTEX_COUNT = 6; 

	protected const int RIPPLE_COUNT = 4; 
	protected const float RIPPLE_LIFESPAN_SEC = 0.5f;

	/// <summary>
	/// Sparks are the shortest-lived element at 0.15 s, against 0.5 s for ripples.
	/// </summary>
	protected const int SPARK_COUNT = 8;
	protected const float SPARK_LIFESPAN_SEC = 0.15f;
	
	protected const int CORE_BILLBOARD_COUNT = 3;
	/// <summary>
	/// The three core billboards use base size 2.0, blink speed 1.0 and fade speed 0.5; the count
	/// of three matches the CORE_BILLBOARD0 to CORE_BILLBOARD2 slots that SetStartPoint positions.
	/// </summary>
	protected const float CORE_BILLBOARD_SIZE = 2.0f;
	protected const float CORE_BILLBOARD_BLINK_SPEED = 1.0f;
	protected const float CORE_BILLBOARD_FADE_SPEED = 0.5f;

	//エフェクト
	protected EffectMeshRenderer m_effectRenderer;

	protected EffectStraightLightningBuilder m_lightning;
	protected EffectStraightLightningBuilder.Rule m_lightningRule;

	protected EffectBaseRippleBuilder m_ripple;
	protected EffectBaseRippleBuilder.Rule m_rippleRule;

	protected EffectSparkLineBuilder m_spark;
	protected EffectSparkLineBuilder.Rule m_sparkRule;

	protected PrimBillboardBuilder m_billboard;


	//ステータス
	protected float m_width;

	protected float m_coreBaseSize;
	protected float m_coreBlinkRate;
	protected float m_coreAlphaRate;

	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_TechniqueZonde_Builder( ) : base()
	{

	}

	/// <summary>
	/// 開始位置設定
	/// </summary>
	/// <param name="point">座標</param>
	public void SetStartPoint( Vector3 point )
	{
		// The three core billboards are placed at the start point together with the lightning, so
		// calling SetStartPoint again moves all of them.
		m_lightning.SetStartPoint( point );

		m_billboard.SetPos( EFFECT_BUILDER_INFO.CORE_BILLBOARD0, point );
		m_billboard.SetPos( EFFECT_BUILDER_INFO.CORE_BILLBOARD1, point );
		m_billboard.SetPos( EFFECT_BUILDER_INFO.CORE_BILLBOARD2, point );
	}
	
	/// <summary>
	/// 終了位置設定
	/// </summary>
	/// <param name="point">座標</param>
	public void SetEndPoint( Vector3 point )
	{
		// Only the lightning end changes; the core billboards stay at the start point.
		m_lightning.SetEndPoint( point );
	}

	/// <summary>
	/// 終了位置設定
	/// </summary>
	/// <param name="width">座標</param>
	public void SetWidth( float width )
	{
		// The width goes straight to the lightning builder; the m_width field is not written here.
		m_lightning.SetWidth( width );
	}

	/// <summary>
	/// 更新処理
	/// </summary>
	public virtual void Update()
	{
		//基底クラスの更新処理
		base.Update();
	}
}









//=============================================================================
//	エフェクトビルダ：ギ・ゾンデのエフェクト
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_TechniqueGiZonde_Builder : EffectBuilderBase
{
	//定数
	protected const int LIGHTNING_BANDLE_COUNT = 3; 
	protected const int LIGHTNING_VERTEX_COUNT = 6; 

	protected const int CORE_RAY_COUNT = 2;
	protected const int CORE_RAY_UNIT_COUNT = 4;
	protected const float CORE_RAY_LIFESPAN = 0.30f;

	//エフェクト
	protected EffectMeshRenderer m_effectRenderer;

	protected EffectStraightLightningBuilder m_lightning;
	protected EffectStraightLightningBuilder.Rule m_lightningRule;

	protected EffectConcentrateRay2DBuilder[] m_ray;
	protected EffectConcentrateRay2DBuilder.Rule m_rayRule;
	
	//ステータス
	protected float m_width;

	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_TechniqueGiZonde_Builder( ) : base()
	{

	}

	/// <summary>
	/// 開始位置設定
	/// </summary>
	/// <param name="point">座標</param>
	public void SetStartPoint( Vector3 point )
	{
	}
	
	/// <summary>
	/// 終了位置設定
	/// </summary>
	/// <param name="point">座標</param>
	public void SetEndPoint( Vector3 point )
	{
	}

	/// <summary>
	/// 終了位置設定
	/// </summary>
	/// <param name="width">座標</param>
	public void SetWidth( float width )
	{
	}

	/// <summary>
	/// 更新処理
	/// </summary>
	public virtual void Update()
	{
		//基底クラスの更新処理
		base.Update();
	}
}
