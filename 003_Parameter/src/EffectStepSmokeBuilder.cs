/*
 * Describes the smoke of a step, drawn as billboards through a PrimBillboardBuilder. A
 * serializable Rule gives width, height, radius and lifespan ranges, a UV array, an acceleration
 * switch and a loop switch, and InitParam carries the smoke count. A request count is kept as
 * well, with SetReqCount as its setter.
 */
using UnityEngine;
//---------------------------------------------
// ステップ時の煙エフェクトビルダー
//---------------------------------------------
public class EffectStepSmokeBuilder : EffectBuilderBase {

///////////////////////////////////////////////////////////////////
// 外部で値を代入する変数
[System.Serializable]
public	class	Rule{
		/// <summary>
		/// Width and height are separate RangeF values rather than one size.
		/// </summary>
		public	RangeF					baseSizeW;				// 基準サイズ	横
		public	RangeF					baseSizeH;				// 基準サイズ 縦
		public	RangeF					birthRadius;			// 半径 生誕時
		public	RangeF					lifeSpanSec;			// 寿命（秒）
	
		public	UVRect[]				UV;						// UV情報
		
		public	bool					isAcceleration;			// true : 加速する false : 等速とする
		
		/// <summary>
		/// An uncommented loop switch placed after the acceleration one.
		/// </summary>
		public	bool					isLoop;
};	
//
[System.Serializable]
public class	InitParam : EffectBuilderBase.InitParamBase{
		public	int					m_smokeCount;				// 生成数
	/// <summary>
	/// new InitParam(6) gives m_smokeCount 6; nothing else is set here.
	/// </summary>
	public	InitParam( int smokeCount ) { m_smokeCount = smokeCount; }
};
/////////////////////////////////////////////////////////////////
	// Var
	/////////////////////////////////////////////////////////////////
	protected	int						m_smokeCount		=	0;			// 生成数
	// ビルボード
	protected	PrimBillboardBuilder	m_billboard			=	null;		// 
	// パラメータの変数
	protected	Rule					m_rule				=	null;	// ルール
	// シェーダーのパラメータ用変数
	protected			int				m_reqCount			= 0;	// リクエストカウント
/////////////////////////////////////////////////////////////////

	// Methods
	///////////////////////////////////////////////////////////////////
	public				void	SetRule( Rule rule ){

	}	// SetRule()
	///////////////////////////////////////////////////////////////////	
	public				void	SetPos( Vector3 pos ){
	}	// SetPos()
	///////////////////////////////////////////////////////////////////	
	public				void	SetReqCount( int count ){

	}	// SetReqCount()
	///////////////////////////////////////////////////////////////////	
	public				void	Update(){
	
	}
	
}
