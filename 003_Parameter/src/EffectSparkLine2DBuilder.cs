/*
 * Describes 2D spark lines drawn through a PrimLineBuilder. A serializable Rule gives birth rate,
 * radius, width, velocity, gravity and lifespan ranges, UV and colour tables and extra width,
 * length, fade, rotation and emission values, and InitParam carries the spark-line count. A
 * constructor overload takes the renderer directly, and SetCenterPos stands where most sibling
 * builders have SetPos.
 */
using UnityEngine;
//---------------------------------------------
// スパーク線エフェクトのビルダー
//---------------------------------------------
public class EffectSparkLine2DBuilder : EffectBuilderBase {

///////////////////////////////////////////////////////////////////
// 外部で値を代入する変数
[System.Serializable]
public	class	Rule{

		public	float					birthRate;				// 発射率
		public 	RangeF 					birthRadiusRange;		// 半径
		public	RangeF					width;					// スパークの幅
		public	RangeF					velocity;				// 加速度
		public	RangeF					velocityDif;			// 加速度ランダム
		public	RangeF					gravity;				// 重力
		/// <summary>
		/// A single multiplier, unlike the RangeF velocity values above.
		/// </summary>
		public	float					accelerationRate;		// 加速度の倍率
		public	RangeF					lifeSpanSec;			// 寿命[秒]　
	
		public	UVRect[]				uv;						// UV情報
		public	ColorSet[]				color;					// 発生カラーセット(これに基づいてランダム)

		/// <summary>
		/// Returns a new Rule on each call with C# defaults: 0 for numbers, false for bools and
		/// null for the uv and color arrays until they are filled.
		/// </summary>
		public	static	Rule	GetDefault(){ return new Rule(); }
		/// <summary>
		/// Fields from here on carry no comments: a maximum count, a longitude, start, middle and
		/// end widths, width and length rate ranges, fade and rotation speeds and an emission span
		/// range.
		/// </summary>
		public	int					maxCount;
		public	float					longitude;
		public	float					startWidth;
		public	float					midWidth;
		public	float					endWidth;
		public	RangeF					widthRate;
		public	RangeF					lengthRate;
		public	float					fadeSpeed;
		public	float					rotSpeed;
		public	RangeF					emitSpan;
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
		public	const		int						MAX_SPARK_COUNT		=	6;			// 1レンダラーのスパーク数
		protected			int						m_sparkLineCount	=	0;			// スパーク数
		protected			PrimLineBuilder			m_primLine			=	null;		// ビルダー
// パラメータの変数
		protected	Rule					m_rule				=	null;	// ルール
/////////////////////////////////////////////////////////////////////
// Methods
	///////////////////////////////////////////////////////////////////
	public	EffectSparkLine2DBuilder(){
	}
	public	EffectSparkLine2DBuilder( EffectMeshRenderer effectRenderer ){
		// m_effectRenderer is not declared in this class and so comes from EffectBuilderBase; the
		// parameterless constructor leaves it as that base class sets it.
		m_effectRenderer = effectRenderer;
	}
	///////////////////////////////////////////////////////////////////
	public				void	SetRule( Rule rule ){

	}	// SetRule()
	///////////////////////////////////////////////////////////////////	
	public				void	SetCenterPos( Vector3 pos ){
	}	// SetCenterPos()
	///////////////////////////////////////////////////////////////////	
	public				void	Update(){
	
	}
	
}
