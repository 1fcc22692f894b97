/*
 * Describes 3D spark lines drawn through a PrimLineBuilder. A serializable Rule gives birth rate,
 * radius, velocity, width, gravity and lifespan ranges, a rotation range, UV and colour tables and
 * a rotation vector, and InitParam carries the spark-line count. An overall colour is held apart
 * from the Rule; it starts white and is replaced through ChangeColor.
 */
using UnityEngine;
//---------------------------------------------
// スパーク線エフェクトのビルダー
//---------------------------------------------
public class EffectSparkLineBuilder : EffectBuilderBase {

///////////////////////////////////////////////////////////////////
// 外部で値を代入する変数
[System.Serializable]
public	class	Rule{

		public	float					birthRate;				// 発射率
		public 	RangeF 					birthRadiusRange;		// 半径
		/// <summary>
		/// A single float, while the radius beside it is a RangeF.
		/// </summary>
		public	float 					birthRotRange;			// 回転
		public	RangeF					width;					// スパークの幅
		public	RangeF					velocity;				// 加速度
		public	RangeF					velocityDif;			// 加速度ランダム
		public	RangeF					gravity;				// 重力
		public	float					accelerationRate;		// 加速度の倍率
		public	RangeF					lifeSpanSec;			// 寿命[秒]　
	
		public	UVRect[]				uv;						// UV情報
		public	ColorSet[]				color;					// 発生カラーセット(これに基づいてランダム)

		/// <summary>
		/// An uncommented rotation vector, separate from the rotation passed to SetRot.
		/// </summary>
		public	Vector3					rot;
};
//
[System.Serializable]
public	class	InitParam : EffectBuilderBase.InitParamBase{
		public	int					m_sparkLineCount;		// スパーク数
	public	InitParam( int sparkLineCount ) { m_sparkLineCount = sparkLineCount; }
};
///////////////////////////////////////////////////////////////////	
// Var
// 追加する 
		protected			int						m_sparkLineCount	=	0;			// スパーク数
		protected			PrimLineBuilder			m_primLine			=	null;		// ビルダー
// パラメータの変数
		protected	Rule					m_rule				=	null;	// ルール
		/// <summary>
		/// Starts as Color.white, so the overall colour stays white until ChangeColor is called.
		/// </summary>
		protected	Color					m_color				=	Color.white;	// 全体の色
/////////////////////////////////////////////////////////////////////
// Methods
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
	public				void	ChangeColor( Color color ){
		// Only stores the colour; EffectNoutouBuilder.SetColor reaches here for each of its two
		// children.
		m_color = color;
	}	// ChangeColor()
	///////////////////////////////////////////////////////////////////	
	public				void	Update(){
	
	}
	
}
