/*
 * Holds a booster effect built from a concentrate-ray builder and a smoke-tracer builder, each
 * with its own Rule, plus an array of mesh renderers. SetPos and SetRot write this object's local
 * transform and SetSize records m_size.
 */
using UnityEngine;

public class Effect_PA_Sword_04_Booster_Builder : EffectBuilderBase
{
	/// <summary>
	/// Ray and smoke settings: 6 ray units for 0.15 s and a smoke count of 8 for 0.6 s.
	/// </summary>
	protected const int RAY_UNIT_COUNT = 6;
	protected const float RAY_LIFESPAN_SEC = 0.15f;
	protected const int SMOKE_COUNT = 8;
	protected const float SMOKE_LIFESPAN_SEC = 0.6f;


	// エフェクトレンダラー
	protected EffectMeshRenderer[] m_effectRenderer;

	// 光線
	protected EffectConcentrateRayBuilder m_ray;
	protected EffectConcentrateRayBuilder.Rule m_rayRule;

	// 煙
	protected EffectSmokeTracerBuilder m_smoke;
	protected EffectSmokeTracerBuilder.Rule m_smokeRule;

	// サイズ
	protected float m_size;

	/**
		コンストラクタ
	 */
	public Effect_PA_Sword_04_Booster_Builder()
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
		色設定
	 */
	public void SetColor( Color[] color )
	{
	}

	/**
		大きさ設定
	 */
	public void SetSize( float size )
	{
		m_size = size;
	}

	/**
		稼動
	 */
	public void Update()
	{
	}
}
