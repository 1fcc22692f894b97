/*
 * Top-level builder for the RaZonde effect. It holds an array of straight-lightning builders and
 * two smoke-tracer builders used as cores, all described by one inspector Rule of sizes, angle, UV
 * rects, scroll-speed range and colors. SetRule and SetPos only store the rule and move the
 * transform.
 */
using UnityEngine;

using MeshObjFactory;

//=============================================================================
//	エフェクトビルダ：ラ・ゾンデのエフェクト(一番親のジェネレーターです)
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_TechniqueRaZonde_Builder : EffectBuilderBase
{

	//インスペクタで設定されるステータス
	[System.Serializable]
	public class Rule
	{
		public float coreSize;
		public float groundHeight;
		public float angle;
		public float baseWidth;

		public UVRect[] UV;
		public RangeF scrollUVSpeed;
		public ColorSet[] color;

		public UVRect[] coreUV;
		public ColorSet[] coreColor;
	};

	//エフェクト
	protected EffectStraightLightningBuilder[] m_lightning;
	protected EffectStraightLightningBuilder.Rule m_lightningRule;

	protected EffectSmokeTracerBuilder m_core;
	protected EffectSmokeTracerBuilder.Rule m_coreRule;

	protected EffectSmokeTracerBuilder m_core2;
	protected EffectSmokeTracerBuilder.Rule m_coreRule2;

	//ステータス
	protected Rule m_rule;

	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_TechniqueRaZonde_Builder( ) : base()
	{

	}


	/// <summary>
	/// ステータス設定
	/// </summary>
	/// <param name="rule">ステータス設定クラス</param>
	public void SetRule( Rule rule )
	{
		// Keeps the caller's Rule instance, not a copy, so later edits to it are seen here.
		m_rule = rule;
	}

	//位置
	public void SetPos( Vector3 pos )
	{
		transform.position = pos;
	}

	/// <summary>
	/// 更新処理
	/// </summary>
	public virtual void Update()
	{
		base.Update();
	}
}
