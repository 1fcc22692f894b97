/*
 * Builds the SaZonde effect from a 2D billboard set with a dim light, a core and one spark slot.
 * It is configured by an inspector Rule of size, update timing, fade speed and UV arrays, and
 * SetPos moves it through its transform.
 */
using UnityEngine;
using MeshObjFactory;


//=============================================================================
//	エフェクトビルダ：サ・ゾンデ
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_TechniqueSaZonde_Builder : EffectBuilderBase
{
	//インスペクタで設定されるステータス
	[System.Serializable]
	public class Rule
	{
		public float size;
		public float updateTiming;
		public float fadeSpeed;

		public UVRect[] dimLightUV;
		public UVRect[] coreUV;
		public UVRect[] sparkUV;
	};

	//エフェクト
	private enum BILLBOARD_ID
	{
		/// <summary>
		/// Slot indices into m_billboard; there is a single spark slot (SPARK_0), and MAX = 3 is
		/// the total count.
		/// </summary>
		DIMLIGHT = 0,
		CORE = 1,
		SPARK_0 = 2,
		MAX = 3,
	};

	protected Prim2DBillboardBuilder m_billboard;

	//ステータス
	protected Rule m_rule;

	protected float m_alphaRate;
	protected float m_updateTiming;

	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_TechniqueSaZonde_Builder( ) : base()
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

	//座標設定
	public void SetPos( Vector3 pos )
	{
		transform.position = pos;
	}

	//更新処理
	public virtual void Update()
	{
		//基底クラスの更新処理
		base.Update();
	}
}
