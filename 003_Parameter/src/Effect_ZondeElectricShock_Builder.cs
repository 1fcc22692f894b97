using UnityEngine;
using MeshObjFactory;

//=============================================================================
//	エフェクトビルダ：ゾンデの感電エフェクト
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_ZondeElectricShock_Builder : EffectBuilderBase
{
	//インスペクタで設定されるステータス
	[System.Serializable]
	public class Rule
	{
		public float size;
		/// <summary>
		/// Birth timing and lifespan are ranges, and each spark gets its own value from them.
		/// </summary>
		public RangeF birthTiming;
		public RangeF lifeSpanSec;
		public UVRect[] sparkUV;
	};

	//エフェクト
	protected Prim2DBillboardBuilder m_billboard;

	//ステータス
	protected Rule m_rule;

	protected int m_sparkCount;

	/// <summary>
	/// These arrays hold one entry per spark, so their length is m_sparkCount.
	/// </summary>
	protected float[] m_birthTiming;
	protected float[] m_birthTimingRate;
	
	protected float[] m_lifeSpan;
	protected float[] m_lifeSpanRate;

	protected float m_alphaRate;

	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_ZondeElectricShock_Builder() : base()
	{

	}


	/// <summary>
	/// ステータス設定
	/// </summary>
	/// <param name="rule">ステータス設定クラス</param>
	public void SetRule( Rule rule )
	{
		m_rule = rule;
	}

	/// <summary>
	/// 座標設定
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
		//基底クラスの更新処理
		base.Update();
	}
}
