/*
 * Describes a ring-shaped impact shockwave drawn through a PrimCircleBuilder. A serializable Rule
 * gives radius, aspect, lifespan, a UV rect with its repeat count, one of two outward motion
 * patterns and a colour-change switch, and InitParam carries the vertex count. Lifespan and birth
 * counters and a colour element count are kept in protected fields.
 */
using UnityEngine;
//---------------------------------------------
// 衝撃波エフェクトのビルダー
//---------------------------------------------
public class EffectImpactShockwaveBuilder : EffectBuilderBase {

/////////////////////////////////////////////////////////////////
// 定数
/////////////////////////////////////////////////////////////////
	private	const	int		MAX_CIRCLE_COUNT		=	3;	// 最大衝撃波生成数
	/// <summary>
	/// A private constant separate from MAX_CIRCLE_COUNT; both equal 3, but changing one leaves the
	/// other as it is.
	/// </summary>
	private	const	int		FRAME_BIRTH_COUNT		=	3;	// 生成間隔
	
/////////////////////////////////////////////////////////////////
// エフェクトの移動パターン
/////////////////////////////////////////////////////////////////
	public enum	MOVE_TYPE{

		/// <summary>
		/// Default enum numbering makes SMALL_OUT 0 and LARGE_OUT 1; a saved Rule stores that
		/// number, so inserting a member before these changes what existing data selects.
		/// </summary>
		SMALL_OUT,	// 中心から外へ出て行く小
		LARGE_OUT,	// 中心から外へ出て行く大
	}
	
/////////////////////////////////////////////////////////////////
// 外部で値を代入する変数
/////////////////////////////////////////////////////////////////
[System.Serializable]
public	class	Rule{
		public	float				baseSize;					// 基準サイズ(半径)
		public	float				aspectRate;					// アスペクト比
		public	float				lifeSpanSec;				// 寿命（秒）
		public	UVRect				uv;							// uv情報
		public	int					uvRepeatCount;				// 1周期辺りの	uv情報の繰り返し回数
		public	MOVE_TYPE			moveType;					// エフェクトの移動パターン
		public	bool				colorChangeFlg;				// カラー変更フラグ -> true : 変更 false : 変更なし
		
		/// <summary>
		/// An uncommented scale vector added beside the radius and aspect settings.
		/// </summary>
		public	Vector3				scale;
};
//
[System.Serializable]
public	class	InitParam : EffectBuilderBase.InitParamBase{
		public	int			m_vertexCount;				// 最大頂点数	
	public	InitParam( int vertexCount) { m_vertexCount = vertexCount; }
}
/////////////////////////////////////////////////////////////////
	
	// Var
/////////////////////////////////////////////////////////////////
	// パラメータの変数
	protected	Rule					m_rule		=	null;	// ルール
	// シェーダーのパラメータ用変数
	protected			int						m_colorElem 			= 0;	// カラーの要素数
	// 演出のパラメータ用
	protected			float					m_lifeSpanBase;
	/// <summary>
	/// No initializers, so these counters start at 0, as C# fields do.
	/// </summary>
	protected			float					m_lifeSpanCnt;
	protected			int						m_birthCnt;
	// 円形のビルダー
	protected	PrimCircleBuilder		m_primCircle	=	null;
/////////////////////////////////////////////////////////////////

	// Methods
/////////////////////////////////////////////////////////////////
	public				void	SetRule( Rule rule ){

	}	// SetRule()
	///////////////////////////////////////////////////////////////////
	public				void	SetPos( Vector3 pos ){
	}	// SetPos()
	///////////////////////////////////////////////////////////////////
	public				void	SetRot( Vector3 rot ){
	}	// SetRot()
	///////////////////////////////////////////////////////////////////
	public				void	SetSclOffset( Vector3 scl ){

	}	// SetSclOffset()
	///////////////////////////////////////////////////////////////////	
	public				void	Update(){
		
	}
/////////////////////////////////////////////////////////////////
}
