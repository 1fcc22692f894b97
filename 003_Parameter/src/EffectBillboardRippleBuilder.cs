/*
 * Describes a ripple drawn with billboards: a serializable Rule of birth rate, radius and lifespan
 * ranges, UV and colour tables and emission and travel settings, plus an InitParam carrying the
 * ripple count. Per-ripple values live in an array of Param structs beside a PrimBillboardBuilder,
 * a renderer array and the Rule reference.
 */
using UnityEngine;
//---------------------------------------------
// ビルボードリップルエフェクトのビルダー
//---------------------------------------------
public class EffectBillboardRippleBuilder : EffectBuilderBase {

/////////////////////////////////////////////////////////////////
// 構造体
/////////////////////////////////////////////////////////////////
public	struct	Param			{	
																		
		/// <summary>
		/// Param is a struct, so each m_param element is a value: changing a copy read into a local
		/// leaves the array slot as it was until the copy is written back. Lifespan is kept both as
		/// a rate and in seconds.
		/// </summary>
		public	float				lifeSpanRate;
		public	float				lifeSpanSec;

		/// <summary>
		/// Single floats here, where Rule.birthRadius and Rule.deadRadius are RangeF.
		/// </summary>
		public	float				birthRadius;
		public	float				deadRadius;

		/// <summary>
		/// One ColorSet per Param, while Rule.color holds an array of them.
		/// </summary>
		public	ColorSet			color;
};
/////////////////////////////////////////////////////////////////
/////////////////////////////////////////////////////////////////
// 外部で値を代入する変数
/////////////////////////////////////////////////////////////////
[System.Serializable]
public	class	Rule{
		public	EffectHelper.MOVE_TYPE	moveType;			// 移動タイプ

		public	float					birthRate;			// 生誕率
		public	RangeF					birthRadius;		// 生誕半径
		public	RangeF					deadRadius;			// 死亡半径
		public	RangeF					lifeSpanSec;		// 寿命(秒)

		public	UVRect[]				uv;					// UV
		public	ColorSet[]				color;				// カラー

		public	bool					fadeInFlg;			// フェードインフラグ
		/// <summary>
		/// Uncommented extras: a start speed in seconds, a Y-axis rotation end value, an emission
		/// span, a RangeF size rate and start and end positions.
		/// </summary>
		public	float					startSpeedSec;
		public	float					startYAxisRotEnd;
		public	float					emitSpan;
		public	RangeF					rippleSizeRate;
		public	Vector3					startPos;
		public	Vector3					endPos;
};
//
[System.Serializable]
public	class	InitParam : EffectBuilderBase.InitParamBase{
		public	int			m_rippleCount;		// リップルの数
	public	InitParam( int rippleCount ) { m_rippleCount = rippleCount; }
};
/////////////////////////////////////////////////////////////////


	// Var
	/////////////////////////////////////////////////////////////////
	protected			EffectMeshRenderer[]			m_effectRenderer		= null;		// エフェクトレンダラーのコンポーネント参照用
	// ビルボード
	protected	PrimBillboardBuilder		m_billboard		= null;		// 

	/// <summary>
	/// A delegate of type EffectHelper.GetRateRoutine; it is null until assigned, and invoking it
	/// while null throws NullReferenceException.
	/// </summary>
	protected			EffectHelper.GetRateRoutine getRate;		// レートを入手するメソッド

		// ビルボード
		protected	Param[]						m_param			=	null;	// ビルボード用のセットバレット
		protected	int							m_rippleCount	=	0;
		
		// パラメータ
		protected	Rule						m_rule		=	null;	// バレットデーターの参照用変数
	
	///////////////////////////////////////////////////////////////////

	// Method
	///////////////////////////////////////////////////////////////////
	public				void	SetRule( Rule rule ){

	}	// SetRule()
	///////////////////////////////////////////////////////////////////	
	public				void	SetPos( Vector3 pos ){
	}	// SetPos()
	///////////////////////////////////////////////////////////////////	
	public				void	Update(){
		
	}

}
