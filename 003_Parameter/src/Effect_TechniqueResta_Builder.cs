/*
 * Holds the Resta builders. The field effect is made of circles and a concentrate-ray builder, its
 * charge variant adds a second circle builder, and the smoke effect is built from two smoke
 * tracers and a billboard ripple. Granz hit and charge builders follow; they declare only empty
 * constructors. The field builder takes radius, height and position through separate setters, and
 * its lifespan rate uses the shorter of a base lifespan and the requested one. The smoke builder
 * takes an inspector Rule, computes its rate in SetRule and places itself through the overridable
 * SetCenter.
 */
using UnityEngine;
using MeshObjFactory;


//=============================================================================
//	エフェクトビルダ：レスタ・フィールドのエフェクト
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_TechniqueRestaField_Builder : EffectBuilderBase
{
	//定数
	protected const int MAX_CIRCLE = 2;
	protected const int MAX_PARTICLE = 10;
	
	protected const float PARTICLE_SIZE_MIN = 0.05f;
	protected const float PARTICLE_SIZE_MAX = 0.15f;

	protected const float FADEIN_SPEED_SEC = 0.5f;
	protected const float FADEOUT_SPEED_SEC = 1.0f;
	protected const float CIRCLE_ROT_SPEED = 25f;	//中に出ているオブジェクトのくるくるの速度

	//エフェクト
	protected EffectMeshRenderer m_effectRenderer;
	protected EffectMeshRenderer.MeshBuffer m_meshBuffer;

	protected PrimCircleBuilder m_circle;
	protected float m_circleRot;

	protected EffectConcentrateRay2DBuilder m_ray;
	protected EffectConcentrateRay2DBuilder.Rule m_rayRule;

	//ステータス
	protected float m_radius;
	protected float m_height;

	/// <summary>
	/// m_lifeSpanSecBase is the limit that SetLifeSpanSec compares against. SetLifeSpanSec writes
	/// neither it nor m_lifeSpanSec, only m_lifeSpanRate.
	/// </summary>
	protected float m_lifeSpanSecBase;
	protected float m_lifeSpanSec;
	protected float m_lifeSpanRate;
	

	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_TechniqueRestaField_Builder( ) : base()
	{

	}

	//位置設定
	public void SetPos( Vector3 pos )
	{
		transform.position = pos;
	}

	//半径設定
	public void SetRadius( float radius )
	{
		m_radius = radius;
	}

	//高さ設定
	public void SetHeight( float height )
	{
		m_height = height ;
	}

	//生存時間
	public void SetLifeSpanSec( float sec )
	{
		//破棄タイミングの早いほうに合わせる
		if( sec > m_lifeSpanSecBase ){
			// A requested lifespan longer than the base is capped to the base; with base 1.0, sec
			// 2.0 and dt 0.02 the rate is 0.02 / 1.02 ≈ 0.0196. While the base is still 0, any
			// positive sec lands here and the rate becomes dt / dt = 1.
			m_lifeSpanRate = Time.deltaTime / (m_lifeSpanSecBase + Time.deltaTime);
		}
		else{
			// Requests equal to or shorter than the base use sec itself; for example, sec 0.5 at
			// dt 0.02 gives 0.02 / 0.52 ≈ 0.038.
			m_lifeSpanRate = Time.deltaTime / (sec + Time.deltaTime);
		}
	}

	/// <summary>
	/// 更新処理
	/// </summary>
	public virtual void Update()
	{
		base.Update();
	}
}


/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_TechniqueChargeRestaField_Builder : Effect_TechniqueRestaField_Builder
{
	//定数
	protected const int MAX_SUB_CIRCLE = 2;

	//エフェクト
	protected PrimCircleBuilder m_circleSub;		// チャージはサークルが２枚出る

	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_TechniqueChargeRestaField_Builder( ) : base()
	{

	}

	/// <summary>
	/// 更新処理
	/// </summary>
	public override void Update()
	{
		//基底クラスの更新処理
		base.Update();
	}
}






//=============================================================================
//	エフェクトビルダ：レスタの煙エフェクト
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_TechniqueResta_Builder : EffectBuilderBase
{
	//インスペクタで設定されるステータス
	[System.Serializable]
	public class Rule
	{
		public float lifeSpanSec;
		public float smokeBirthSize;
		public float smokeDeadSize;
		public float smokeRadius;
		public float smokeLifeSpanSec;
		public float smokeRotSpeed;
	};

	//定数
	protected const int MAX_SMOKE_TRACER = 2;
	protected const float SMOKE_UNIT_SIZE_BIRTH = 0.5f;
	protected const float SMOKE_UNIT_SIZE_DEAD = 0.25f;

	//エフェクト
	protected EffectSmokeTracerBuilder[] m_smokeTracer;
	protected EffectSmokeTracerBuilder.Rule m_smokeTracerRule;

	protected EffectBillboardRippleBuilder m_ripple;
	protected EffectBillboardRippleBuilder.Rule m_rippleRule;

	//ステータス
	protected Rule m_rule;

	protected int m_smokeCount;

	protected float m_rot;

	protected float m_lifeSpanRate;

	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_TechniqueResta_Builder( ) : base()
	{

	}


	/// <summary>
	/// ステータス設定
	/// </summary>
	/// <param name="rule">ステータス設定クラス</param>
	public void SetRule(Rule rule)
	{
		m_rule = rule;
		// Per-frame rate from the rule's lifespan at the current dt; lifeSpanSec 2 at dt 1/60
		// gives 0.0167 / 2.0167 ≈ 0.0083, about 121 steps.
		m_lifeSpanRate = Time.deltaTime / (m_rule.lifeSpanSec + Time.deltaTime);
	}


	/// <summary>
	/// 中心位置設定
	/// </summary>
	/// <param name="pos">座標</param>
	public virtual void SetCenter( Vector3 pos )
	{
		// Virtual so that derived builders can change how the centre is applied; this version only
		// moves the transform.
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
//	エフェクトビルダ：グランヒット
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_GranzHit_Builder : Effect_TechniqueHit_Builder
{
	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_GranzHit_Builder() : base()
	{
	}
}

//=============================================================================
//	エフェクトビルダ：グランちゃーじ
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_GranzChargeComplete_Builder : Effect_TechniqueChargeComplete_Builder
{
	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_GranzChargeComplete_Builder() : base()
	{
	}
}

//=============================================================================
// チャージ前エフェクト
// ・チャージ時の光の逃げる汎用処理です。
//   派生させてエフェクト処理を作成してください。
//=============================================================================
/// <summary>
/// 汎用ビルダクラス
/// </summary>
public class Effect_GranzChargeBefore_Builder : Effect_TechniqueChargeBefore_Builder
{
	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_GranzChargeBefore_Builder( ) : base()
	{
	}
}
	

//=============================================================================
// チャージ後エフェクト
// ・チャージ時の光の汎用処理です。
//   派生させてエフェクト処理を作成してください。
//=============================================================================
/// <summary>
/// ビルダクラス
/// </summary>
public class Effect_GranzChargeAfter_Builder : Effect_TechniqueChargeAfter_Builder
{
	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_GranzChargeAfter_Builder( ) : base()
	{
	}
}
