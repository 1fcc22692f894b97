/*
 * Declares three effect builders for the Granz family. Each is a component derived from
 * EffectBuilderBase that places itself through its transform and hands Update to the base class.
 * The plain and charge variants declare the same arrow, particle, ripple and ray timing constants,
 * with different arrow values, and store a radius through SetRadius. The GiGranz variant is
 * configured by an inspector-serialized Rule. Its SetRule stores the rule, derives a sword count
 * from the vertex limit and turns durations into per-frame rates from the current Time.deltaTime,
 * so the rates depend on the frame in which SetRule is called.
 */
using UnityEngine;
using MeshObjFactory;


//=============================================================================
//	エフェクトビルダ：グラン・ザのエフェクト
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_TechniqueGranz_Builder : EffectBuilderBase
{
	//定数
	protected const int GRANZ_ARROW_COUNT = 5;						// 矢の本数
	/// <summary>
	/// Timings are in seconds. In this variant the arrow flash (0.20) outlasts the arrow itself
	/// (0.15), and the wait before the next arrow mode is 0.10.
	/// </summary>
	protected const float GRANZ_ARROW_LIFESPAN_SEC = 0.15f;			// 矢の生存時間
	protected const float GRANZ_ARROW_FLASH_LIFESPAN_SEC = 0.20f;	// 矢のフラッシュ生存時間
	protected const float GRANZ_ARROW_NEXTMODE_SEC = 0.10f;			// 矢の待ち時間
	protected const int PARTICLE_COUNT = 10;						// パーティクルの総数
	protected const float PARTICLE_LIFESPAN_SEC = 0.4f;				// パーティクルの生存時間
	protected const int RIPPLE_COUNT = 2;							// 波紋の発生個数（一度に発生する数）
	protected const float RIPPLE_LIFESPAN_SEC = 0.3f;				// 波紋の生存時間
	protected const int RAY_UNIT_COUNT = 5;							// 集中線の単位数
	protected const float RAY_LIFESPAN_SEC = 0.2f;					// 集中線の寿命

	//エフェクト
	protected EffectMeshRenderer m_effectRenderer;
	/// <summary>
	/// These fields start at 0 because the constructor body is empty and they have no initializers,
	/// and m_radius stays 0 until SetRadius is called.
	/// </summary>
	protected int m_mode;
	protected float m_radius;
	protected float m_nextModeRate;

	protected PrimLineBuilder m_primLine;
	protected PrimBillboardBuilder m_billboard;
	protected float[] m_lifeSpan;
	protected float[] m_flashLifeSpan;

	protected EffectEasyParticle_Base_Builder m_particle;
	protected EffectEasyParticle_Base_Builder.Rule m_particleRule;

	protected EffectBaseRippleBuilder m_ripple;
	protected EffectBaseRippleBuilder.Rule m_rippleRule;

	protected EffectConcentrateRay2DBuilder m_ray;
	protected EffectConcentrateRay2DBuilder.Rule m_rayRule;

	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_TechniqueGranz_Builder( ) : base()
	{

	}

	/// <summary>
	/// 位置設定
	/// </summary>
	/// <param name="pos">座標</param>
	public void SetPos( Vector3 pos )
	{
		// Writes the world position of this component's transform, so any child objects under it
		// move with it.
		transform.position = pos;
	}

	/// <summary>
	/// 球体の半径を設定
	/// </summary>
	/// <param name="radius">半径</param>
	public void SetRadius( float radius)
	{
		// Only stores the value; nothing is rebuilt here.
		m_radius = radius;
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
//	エフェクトビルダ：グラン・ザのチャージエフェクト
//		単色。
//		アニメーションなし
//		
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_TechniqueChargeGranz_Builder : EffectBuilderBase
{
	//定数
	protected const int GRANZ_ARROW_COUNT = 6;						// 矢の本数
	/// <summary>
	/// Compared with the plain Granz builder, the charge variant uses six arrows, gives flash and
	/// arrow the same 0.15 s, and halves the next-mode wait to 0.05 s.
	/// </summary>
	protected const float GRANZ_ARROW_LIFESPAN_SEC = 0.15f;			// 矢の生存時間
	protected const float GRANZ_ARROW_FLASH_LIFESPAN_SEC = 0.15f;	// 矢のフラッシュ生存時間
	protected const float GRANZ_ARROW_NEXTMODE_SEC = 0.05f;			// 矢の待ち時間
	protected const int PARTICLE_COUNT = 10;						// パーティクルの総数
	protected const float PARTICLE_LIFESPAN_SEC = 0.4f;				// パーティクルの生存時間
	protected const int RIPPLE_COUNT = 2;							// 波紋の発生個数（一度に発生する数）
	protected const float RIPPLE_LIFESPAN_SEC = 0.3f;				// 波紋の生存時間
	protected const int RAY_UNIT_COUNT = 5;							// 集中線の単位数
	protected const float RAY_LIFESPAN_SEC = 0.2f;					// 集中線の寿命

	//エフェクト
	protected EffectMeshRenderer m_effectRenderer;
	protected int m_mode;
	protected int m_nowID;
	protected float m_radius;
	protected float m_nextModeRate;

	protected PrimLineBuilder m_primLine;
	protected PrimBillboardBuilder m_billboard;
	protected float[] m_lifeSpan;
	protected float[] m_flashLifeSpan;

	protected EffectEasyParticle_Base_Builder m_particle;
	protected EffectEasyParticle_Base_Builder.Rule m_particleRule;

	protected EffectBaseRippleBuilder m_ripple;
	protected EffectBaseRippleBuilder.Rule m_rippleRule;

	protected EffectConcentrateRay2DBuilder m_ray;
	protected EffectConcentrateRay2DBuilder.Rule m_rayRule;

	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_TechniqueChargeGranz_Builder( ) : base()
	{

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
	/// 球体の半径を設定
	/// </summary>
	/// <param name="radius">半径</param>
	public void SetRadius( float radius )
	{
		m_radius = radius;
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
//	エフェクトビルダ：グラン
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_TechniqueGiGranz_Builder : EffectBuilderBase
{
	//インスペクタで設定されるステータス
	[System.Serializable]
	public class Rule
	{
		public float width;
		public float length;
		public float rotSpeed;
		public float stretchSec;
		public float lifeSpanSec;
	};
	
	//定数
	protected const int RAY_UNIT_COUNT = 3;
	/// <summary>
	/// PARTICLE_LIFESPAN_SEC (0.75) is also the cap that SetRule compares the effect lifespan
	/// against.
	/// </summary>
	protected const float RAY_LIFESPAN_SEC = 0.5f;

	protected const int PARTICLE_UNIT_COUNT = 5;
	protected const float PARTICLE_LIFESPAN_SEC = 0.75f;

	protected const int SLASH_VERTEX_COUNT = 16;

	protected const int WIND_COUNT = 4;
	protected const int WIND_VERTEX_COUNT = 8;
	
	//エフェクト
	protected EffectMeshRenderer m_effectRenderer;
	protected EffectMeshRenderer.MeshBuffer m_meshBuffer;

	protected EffectEasyParticle_Base_Builder m_particle;
	protected EffectEasyParticle_Base_Builder.Rule m_particleRule;

	protected EffectConcentrateRayBuilder[] m_ray;
	protected EffectConcentrateRayBuilder.Rule m_rayRule;

	protected EffectSlashBuilder m_slash;
	protected EffectSlashBuilder.Rule m_slashRule;

	protected EffectWhirlwindBuilder m_wind;
	protected EffectWhirlwindBuilder.Rule m_windRule;

	//ステータス
	protected Rule m_rule;

	protected float m_rotSpeed;
	protected float m_length;
	protected float m_width;

	protected float m_stretchSec;
	protected float m_stretchRate;

	protected float m_lifeSpanSec;
	protected float m_lifeSpanRate;

	protected int m_swordCount;

	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_TechniqueGiGranz_Builder( ) : base()
	{

	}

	/// <summary>
	/// ステータス設定
	/// </summary>
	/// <param name="rule">ステータス設定クラス</param>
	public void SetRule( Rule rule )
	{
		// Keeps a reference to the caller's Rule, not a copy, so later edits to that object are
		// seen through m_rule. It also sets m_swordCount to ceil(MAX_VERTICES / 5) - 1; if
		// MAX_VERTICES were 64, that gives ceil(12.8) - 1 = 12.
		m_rule = rule;

		//剣の本数
		m_swordCount = (int)Mathf.Ceil( ((float)EFFECT_BUILDER_INFO.MAX_VERTICES) / 5.0f ) - 1;

		//エフェクト破棄タイミングの早いほうに合わせる
		if( PARTICLE_LIFESPAN_SEC >= m_lifeSpanSec ){
			// Uses the shorter of PARTICLE_LIFESPAN_SEC and m_lifeSpanSec, taking m_lifeSpanSec as
			// it stands when SetRule runs. The rate dt / (T + dt) is a per-frame step, and its
			// reciprocal (T + dt) / dt is the number of frames. With dt = 1/60 and T = 0.5 the
			// rate is 0.0167 / 0.5167 ≈ 0.032, about 31 frames.
			m_lifeSpanRate = Time.deltaTime / (m_lifeSpanSec + Time.deltaTime);
		}
		else{
			// Reached when m_lifeSpanSec exceeds 0.75, so the particle lifespan caps it; at dt =
			// 1/60 the rate is 0.0167 / 0.7667 ≈ 0.022.
			m_lifeSpanRate = Time.deltaTime / (PARTICLE_LIFESPAN_SEC + Time.deltaTime);
		}
		// The same formula for the stretch phase, with no cap; a zero m_stretchSec gives dt / dt =
		// 1, a full stretch in one step.
		m_stretchRate = Time.deltaTime / (m_stretchSec + Time.deltaTime);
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
	/// 向き設定
	/// </summary>
	/// <param name="pos">座標</param>
	public void SetRot( Vector3 rot )
	{
		// Sets rotation relative to the parent through local Euler angles in degrees, whereas
		// SetPos sets a world position.
		transform.localEulerAngles = rot;
	}




	/// <summary>
	/// 更新処理
	/// </summary>
	public virtual void Update()
	{
		base.Update();
	}
	




}
