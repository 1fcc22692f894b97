/*
 * Holds a whirlwind builder with its Rule and a base radius. SetPos and SetRot write this object's
 * local position and Euler angles, and SetRadius stores the given radius in m_baseRadius.
 */
using UnityEngine;

public class Effect_PA_Sword_02_Rotate_Builder : EffectBuilderBase
{
	protected const int WIND_COUNT = 6;
	protected const int WIND_VERTEX_COUNT = 10;

	// エフェクトレンダラー
	protected EffectMeshRenderer[] m_effectRenderer;

	// ワインド
	protected EffectWhirlwindBuilder m_wind;
	protected EffectWhirlwindBuilder.Rule m_windRule;

	// 波動サイズ
	protected float m_baseRadius;

	/**
		コンストラクタ
	 */
	public Effect_PA_Sword_02_Rotate_Builder()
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
		波動サイズ設定
	 */
	public void SetRadius( float radius )
	{
		m_baseRadius = radius;
	}

	/**
		稼動
	 */
	public void Update()
	{
	}
}
