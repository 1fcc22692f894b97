/*
 * Builds the after-charge effect by extending the before-charge builder with a 2D spark-line
 * builder and its own Rule, which adds line colors and UV rects to the inherited settings. The
 * constructor fetches the shared effect renderer, installs a default Rule, and sets up to six
 * spark lines that taper in width from 0.075 to 0. It then picks the line erase rate and the
 * particle cap. SetRule makes that choice again after applying the common rule.
 */
using UnityEngine;
using MeshObjFactory;

//=============================================================================
// チャージエフェクト
// ・下から上への光の流れと、集まる光を放出する
//=============================================================================
/// <summary>
/// ビルダクラス
/// </summary>
public class Effect_TechniqueChargeAfter_Builder : Effect_TechniqueChargeBefore_Builder
{
	//インスペクタで設定されるステータス
	[System.Serializable]
	public new class Rule : Effect_TechniqueChargeBefore_Builder.Rule
	{
		//光の短冊
		public ColorSet[] lineColor;
		public UVRect[] lineUVRect;
	};
	
	//定数
	protected const int MAX_SPARKLINE = 6;
	protected const float PARTICLE_LIFESPAN_SEC = 0.5f;
	protected const float SPARKLINE_LIFESPAN_SEC = 0.5f;

	protected const int MAX_RING = 3;

	//エフェクト
	protected EffectSparkLine2DBuilder m_spark;
	protected EffectSparkLine2DBuilder.Rule m_sparkRule;

	//ステータス
	protected Rule m_rule;
	
	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_TechniqueChargeAfter_Builder() : base()
	{
		//エフェクト用のレンダラーを取得
		m_effectRenderer = GameDeviceManager.Instance().GetEffectDevice();

		//ステータスをデフォルトに設定
		m_rule = new Rule();

		//スパーク
		m_spark = new EffectSparkLine2DBuilder(m_effectRenderer);
		m_sparkRule = new EffectSparkLine2DBuilder.Rule();
		m_sparkRule.maxCount = MAX_SPARKLINE;
		m_sparkRule.longitude = 1.3f;
		m_sparkRule.startWidth = 0.075f;
		m_sparkRule.midWidth = 0.0325f;
		m_sparkRule.endWidth = 0f;

		//エフェクト破棄タイミングの早いほうに合わせる
		if( PARTICLE_LIFESPAN_SEC >= m_lifeSpanSec ){
			m_lineEraseSpanRate = Time.deltaTime / (m_lifeSpanSec + Time.deltaTime);
			// With dt = 1/60 this is ceil(0.5 / 0.0167) = 30 particles, and only this branch
			// switches m_isParticleMove on.
			m_particleMaxCount = (int)Mathf.Ceil(PARTICLE_LIFESPAN_SEC / Time.deltaTime);	//等速移動、放出レート固定なので放出時点で必要数がわかることを利用する
			m_isParticleMove = true;
		}
		else{
			m_lineEraseSpanRate = Time.deltaTime / (PARTICLE_LIFESPAN_SEC + Time.deltaTime);
			// When the effect lifespan is shorter than the particles' lifespan, the inherited
			// MAX_PARTICLE cap is used and particles do not move.
			m_particleMaxCount = MAX_PARTICLE;
			m_isParticleMove = false;
		}
	}

	/// <summary>
	/// ステータス設定
	/// </summary>
	/// <param name="rule">ステータス設定クラス</param>
	public virtual void SetRule( Rule rule )
	{
		// The common base settings are applied first; then m_rule is replaced with this class's
		// Rule so the line fields can be reached.
		SetCommonRule( rule );

		m_rule = rule;

		//エフェクト破棄タイミングの早いほうに合わせる
		if( SPARKLINE_LIFESPAN_SEC >= m_lifeSpanSec ){
			m_lineEraseSpanRate = Time.deltaTime / (m_lifeSpanSec + Time.deltaTime);
			m_particleMaxCount = (int)Mathf.Ceil(SPARKLINE_LIFESPAN_SEC / Time.deltaTime);	//等速移動、放出レート固定なので放出時点で必要数がわかることを利用する
			m_isParticleMove = true;
		}
		else{
			m_lineEraseSpanRate = Time.deltaTime / (SPARKLINE_LIFESPAN_SEC + Time.deltaTime);
			m_particleMaxCount = MAX_PARTICLE;
			m_isParticleMove = false;
		}
	}

	/// <summary>
	/// 更新処理
	/// </summary>
	public override void Update()
	{
		base.Update();
	}
}
