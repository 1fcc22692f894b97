/*
 * Holds a thrust effect made of a 2D concentrate-ray builder and a whirlwind builder, each with
 * its own Rule, plus an array of mesh renderers. The constants set 6 ray units for 0.15 s and 6
 * winds of 12 vertices for 0.3 s. SetPos and SetRot write the local transform and SetSize stores
 * m_baseSize.
 */
using UnityEngine;

public class Effect_PA_Sword_08_Thrust_Builder : EffectBuilderBase
{
	protected const int RAY_UNIT_COUNT			= 6;
	protected const float RAY_LIFESPAN_SEC		= 0.15f;
	protected const int WIND_COUNT				= 6;
	protected const int WIND_VERTEX_COUNT		= 12;
	protected const float WIND_LIFESPAN_SEC		= 0.3f;

	// エフェクトレンダラー
	protected EffectMeshRenderer[] m_effectRenderer;

	// 光線
	protected EffectConcentrateRay2DBuilder m_ray;
	protected EffectConcentrateRay2DBuilder.Rule m_rayRule;

	// ワインド
	protected EffectWhirlwindBuilder m_wind;
	protected EffectWhirlwindBuilder.Rule m_windRule;

	// サイズ
	protected float m_baseSize;

	/**
		コンストラクタ
	 */
	public Effect_PA_Sword_08_Thrust_Builder()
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
