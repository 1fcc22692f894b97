/*
 * Describes a bulge-shaped ripple: a serializable Rule that adds birth and death height ranges to
 * radius, lifespan, UV and colour settings, and an InitParam carrying the ripple count. The
 * builder holds renderer and mesh-buffer arrays, a rate routine, the count and the Rule in
 * protected fields, and offers SetRot as well as SetRule, SetPos and Update.
 */
using UnityEngine;
//---------------------------------------------
// バルジリップルエフェクトのビルダー
//---------------------------------------------
public class EffectBulgeRippleBuilder : EffectBuilderBase {

///////////////////////////////////////////////////////////////////
// 外部で値を代入する変数
[System.Serializable]
public	class	Rule : EffectBaseRippleBuilder{
		public	EffectHelper.MOVE_TYPE	moveType;			// 移動タイプ

		public	float					birthRate;			// 生誕率
		public	RangeF					birthRadius;		// 生誕半径
		public	RangeF					deadRadius;			// 死亡半径
		/// <summary>
		/// Heights at birth and at death, each a RangeF; the flat ripple's Rule has no height
		/// settings.
		/// </summary>
		public	RangeF					birthHeight;		// 生誕高さ
		public	RangeF					deadHeight;			// 死亡高さ
		public	RangeF					lifeSpanSec;		// 寿命(秒)

		public	UVRect[]				uv;					// UV
		public	ColorSet[]				color;				// カラー

		public	bool					fadeInFlg;			// 打ち上げ用
};
//
[System.Serializable]
public	class	InitParam : EffectBuilderBase.InitParamBase{
		public	int			m_rippleCount;		// リップルの数
	/// <summary>
	/// Only the ripple count is set, so new InitParam(4) gives m_rippleCount 4.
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
		/// Starts at 0 and is a separate field from InitParam.m_rippleCount.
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
	public				void	SetRot( Vector3 rot ){
		
	}	// SetRot()
	///////////////////////////////////////////////////////////////////	
	public				void	Update(){
		
	}
	///////////////////////////////////////////////////////////////////	

}
