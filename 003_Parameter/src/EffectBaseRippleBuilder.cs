/*
 * Defines the settings of a flat ripple effect: a serializable Rule whose values are filled in
 * from outside, and an InitParam that carries the ripple count into construction. The builder
 * keeps the Rule, the ripple count, a rate routine and arrays of renderers and mesh buffers in
 * protected fields, so derived builders can reach them. SetRule, SetPos and Update are its public
 * calls.
 */
using UnityEngine;
//---------------------------------------------
// ベースリップルエフェクトのビルダー
//---------------------------------------------
public class EffectBaseRippleBuilder : EffectBuilderBase {

///////////////////////////////////////////////////////////////////
// 外部で値を代入する変数
[System.Serializable]
public	class	Rule{
		/// <summary>
		/// Chosen from EffectHelper.MOVE_TYPE; Unity serializes enums by their number, so
		/// reordering that enum shifts which motion a saved Rule selects.
		/// </summary>
		public	EffectHelper.MOVE_TYPE	moveType;			// 移動タイプ

		public	float					birthRate;			// 生誕率
		public	RangeF					birthRadius;		// 生誕半径
		public	RangeF					deadRadius;			// 死亡半径
		public	RangeF					lifeSpanSec;		// 寿命(秒)

		public	UVRect[]				uv;					// UV
		public	ColorSet[]				color;				// カラー

		public	bool					fadeInFlg;			// true: フェードイン false:通常
		/// <summary>
		/// Shape values without comments: a scale vector and three X/Y pairs labelled top, middle
		/// and bottom.
		/// </summary>
		public	Vector3					scale;
		public	float					topX;
		public	float					topY;
		public	float					middleX;
		public	float					middleY;
		public	float					bottomX;
		public	float					bottomY;
};
//
[System.Serializable]
public	class	InitParam : EffectBuilderBase.InitParamBase{
		public	int			m_rippleCount;		// リップルの数
	/// <summary>
	/// Sets only the ripple count; anything declared on InitParamBase keeps the default that base
	/// class gives it.
	/// </summary>
	public	InitParam( int rippleCount ) { m_rippleCount = rippleCount; }
};



///////////////////////////////////////////////////////////////////


	// Var
	///////////////////////////////////////////////////////////////////
	// 追加しない
		protected	EffectMeshRenderer[]			m_effectRenderer		= null;		// エフェクトレンダラーのコンポーネント参照用
		protected	EffectMeshRenderer.MeshBuffer[]	m_meshBuffer			= null;		// エフェクトレンダラーのバッファ用
	
	// 追加する
		protected			EffectHelper.GetRateRoutine getRate;		// レートを入手するメソッド
		/// <summary>
		/// Starts at 0 and is a separate field from InitParam.m_rippleCount, which carries the
		/// count given at construction.
		/// </summary>
		protected	int		m_rippleCount		=	0;			// リップルの数

		// パラメータ
		protected	Rule					m_rule		=	null;	// バレットデーターの参照用変数
	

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
	///////////////////////////////////////////////////////////////////	

}
