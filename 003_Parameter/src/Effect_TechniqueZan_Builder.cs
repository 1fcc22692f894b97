/*
 * Holds the builders for Zan and GiZan. Zan combines a circle primitive with a 270-degree main
 * wind circle angle and a whirlwind builder. Its inspector Rule supplies size, width, rotation
 * speed, fade speed, and UV and color sets. GiZan keeps arrays of main and sub mesh buffers with
 * their counts, two rotation angles, and alpha and scale rates. Its Rule supplies base and
 * per-unit rotation speeds, slope angle and fade speed. Both store their Rule in SetRule and place
 * themselves through the transform.
 */
using UnityEngine;
using MeshObjFactory;


//=============================================================================
//	エフェクトビルダ：ザンのエフェクト
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_TechniqueZan_Builder : EffectBuilderBase
{
	//定数
	private const float MAIN_WIND_CIRCLE_ANGLE	= 270.0f;
	private const float SUB_WIND_LIFESPAN_SEC	= 0.5f;
	private const float SUB_WIND_ROT_SPEED		= 720f;

	//インスペクタで設定されるステータス
	[System.Serializable]
	public class Rule
	{
		public float size;
		public float width;
		public float rotSpeed;
		public float fadeSpeed;

		public UVRect mainWindUvRect;
		
		public ColorSet[] subWindColor;
		public UVRect[] subWindUvRect;
	};

	//エフェクト
	protected PrimCircleBuilder m_primCircle;

	protected EffectWhirlwindBuilder m_wind;
	protected EffectWhirlwindBuilder.Rule m_windRule;

	//ステータス
	protected Rule m_rule;
	
	/// <summary>
	/// m_rotAngle and m_alphaRate start at 0; SetRule does not touch them.
	/// </summary>
	protected float m_rotAngle;
	protected float m_alphaRate;

	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_TechniqueZan_Builder( ) : base()
	{

	}

	/// <summary>
	/// ステータス設定
	/// </summary>
	/// <param name="rule">ステータス設定クラス</param>
	public void SetRule(Rule rule)
	{
		m_rule = rule;
	}

	/// <summary>
	/// 位置設定
	/// </summary>
	/// <param name="pos">座標</param>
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








//=============================================================================
//	エフェクトビルダ：ギ・ザンのエフェクト
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_TechniqueGiZan_Builder : EffectBuilderBase
{
	//インスペクタで設定されるステータス
	[System.Serializable]
	public class Rule
	{
		public float baseRadius;
		public float baseHeight;

		public float baseMainRotSpeed;
		public float baseSubRotSpeed;
		
		public float unitMainRotSpeed;
		public float unitSubRotSpeed;

		public float slopeAngle;

		public float fadeSpeed;

		public UVRect[] mainWindUvRect;
		public UVRect[] subWindUvRect;
	};

	//エフェクト
	protected EffectMeshRenderer.MeshBuffer[] m_meshBufferMain;
	protected EffectMeshRenderer.MeshBuffer[] m_meshBufferSub;

	protected int m_rendererCount;
	protected int m_mainWindCount;
	protected int m_subWindCount;

	//ステータス
	protected Rule m_rule;
	
	protected float m_rotAngleMain;
	protected float m_rotAngleSub;
	protected float m_alphaRate;
	protected float m_scaleRate;

	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_TechniqueGiZan_Builder( ) : base()
	{

	}

	/// <summary>
	/// ステータス設定
	/// </summary>
	/// <param name="rule">ステータス設定クラス</param>
	public void SetRule(Rule rule)
	{
		// Stores the caller's instance, so later edits to the Rule are seen here. Unlike the
		// builders that derive rates from Time.deltaTime in SetRule, this one precomputes nothing.
		m_rule = rule;
	}



	/// <summary>
	/// 位置設定
	/// </summary>
	/// <param name="pos">座標</param>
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
