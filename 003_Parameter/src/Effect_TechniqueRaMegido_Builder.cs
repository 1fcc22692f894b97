using UnityEngine;
using MeshObjFactory;


//=============================================================================
//	エフェクトビルダ：ラ・メギド（ギメギドの要素が子供になって来ます）
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_TechniqueRaMegido_Builder : EffectBuilderBase
{
	//インスペクタで設定されるステータス
	[System.Serializable]
	public class Rule
	{
		//エフェクトの半径
		public float radius;

		//背後の玉の発生する高さ
		public float birthHeight;

		//背後の玉の大きさ
		public float ballSize;

		//背後の玉が落ちてくる速度
		public float fallTimeSec;
	};

	//定数
	protected const int MEGIDO_SMOKE_TRACER_COUNT = 0;
	/// <summary>
	/// Zero tracers and no emission make the child Megido ball draw only its billboards.
	/// </summary>
	protected const int MEGIDO_DARK_TRACER_COUNT = 0;
	protected const bool MEGIDO_EMISSION_RENDER_FLG = false;

	//エフェクト
	protected Effect_TechniqueMegido_Builder m_ball;
	protected Effect_MegidoBurst_Builder m_burst;

	//ステータス
	protected Rule m_rule;
	
	protected float m_fallTimeRate;

	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_TechniqueRaMegido_Builder( ) : base()
	{

	}

	/// <summary>
	/// ステータス設定
	/// </summary>
	/// <param name="rule">ステータス設定クラス</param>
	public void SetRule(Rule rule)
	{
		m_rule = rule;

		//経過時間は子で破棄してもらう
		m_fallTimeRate = Time.deltaTime / ( m_rule.fallTimeSec + Time.deltaTime );
	}

	/// <summary>
	/// 位置設定
	/// </summary>
	/// <param name="pos">座標</param>
	public void SetPos(Vector3 pos)
	{
		transform.position = pos;
	}

	/// <summary>
	/// 更新処理
	/// </summary>
	public void Update( )
	{
		
	}
}














//=============================================================================
//	エフェクトビルダ：サ・メギド
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_TechniqueSaMegido_Builder : EffectBuilderBase
{
	//インスペクタで設定されるステータス
	[System.Serializable]
	public class Rule
	{
		public float width;
	
		public float length;
	
		/// <summary>
		/// This is the time in seconds for the line to be erased.
		/// </summary>
		public float eraseSpanSec;
	
		public float particleLifeSpanSec;
		
		public UVRect lineUVRect;
		public UVRect[] particleUVRect;
		public ColorSet[] particleColor;
	};

	//エフェクト
	protected PrimLineBuilder m_primLine;

	protected EffectEasyParticle_Base_Builder m_particle;
	protected EffectEasyParticle_Base_Builder.Rule m_particleRule;

	protected int m_particleCount;

	//ステータス
	protected Rule m_rule;
	
	protected float m_eraseSpanRate;

	protected float m_alphaRate;

	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_TechniqueSaMegido_Builder( ) : base()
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
	public void SetPos(Vector3 pos)
	{
		transform.position = pos;
	}

	/// <summary>
	/// 向き設定
	/// </summary>
	/// <param name="pos">向き</param>
	public void SetRot(Vector3 rot)
	{
		// The rotation is absolute, in world space, given as Euler degrees.
		transform.rotation = Quaternion.Euler(rot);
	}


	/// <summary>
	/// 更新処理
	/// </summary>
	public void Update()
	{
		//基底クラスの更新処理
		base.Update();
	}
}
