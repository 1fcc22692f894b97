using UnityEngine;

using MeshObjFactory;

//=============================================================================
//	エフェクトビルダ：ゾンデチェインのエフェクト
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_TechniqueZondeChain_Builder : EffectBuilderBase
{
	//定数
	protected const int LIGHTNING_BANDLE_COUNT = 3; 
	protected const int LIGHTNING_VERTEX_COUNT = 6; 

	protected const int PARTICLE_COUNT = 4;
	/// <summary>
	/// This lifespan is in seconds.
	/// </summary>
	protected const float PARTICLE_LIFESPAN = 0.5f;

	//エフェクト
	protected EffectMeshRenderer m_effectRenderer;

	protected EffectStraightLightningBuilder m_lightning;
	protected EffectStraightLightningBuilder.Rule m_lightningRule;

	protected EffectEasyParticle_Base_Builder m_particle;
	protected EffectEasyParticle_Base_Builder.Rule m_particleRule;
	
	//ステータス
	protected float m_width;

	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_TechniqueZondeChain_Builder( ) : base()
	{

	}

	/// <summary>
	/// 開始位置設定
	/// </summary>
	/// <param name="point">座標</param>
	public void SetStartPoint( Vector3 point )
	{
		// The start and end points go straight to the lightning. The particles are not moved here.
		m_lightning.SetStartPoint( point );
	}
	
	/// <summary>
	/// 終了位置設定
	/// </summary>
	/// <param name="point">座標</param>
	public void SetEndPoint( Vector3 point )
	{
		m_lightning.SetEndPoint( point );
	}

	/// <summary>
	/// 終了位置設定
	/// </summary>
	/// <param name="width">座標</param>
	public void SetWidth( float width )
	{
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
