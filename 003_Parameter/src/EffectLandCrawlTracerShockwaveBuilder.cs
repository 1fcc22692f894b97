/*
 * Describes a tracer that crawls along the ground, drawn as lines through a PrimLineBuilder. A
 * serializable Rule gives width, height, radius and slope ranges, a lifespan, UV and colour arrays
 * and extra scale, height and fade-out values, and InitParam carries the line count. Appearance
 * requests are timed by a span held both as a rate of the lifespan and in seconds, beside a
 * request flag.
 */
using UnityEngine;
//---------------------------------------------
// 地面クロールトレーサーエフェクトのビルダー
//---------------------------------------------
public class EffectLandCrawlTracerShockwaveBuilder : EffectBuilderBase {

/////////////////////////////////////////////////////////////////
// 外部で値を代入する変数
/////////////////////////////////////////////////////////////////
[System.Serializable]
public	class	Rule{
		
		public	RangeF				width;				// 幅
		public	RangeF				birthHeight;		// 高さ 生誕時
		public	RangeF				deadHeight;			// 高さ 死亡時
		public	RangeF				birthRadius;		// 半径 生誕時
		/// <summary>
		/// Every shape value above is a RangeF, while lifeSpanSec below is a single float.
		/// </summary>
		public	RangeF				slopeAngle;			// スロープの角度
		
		public	float				lifeSpanSec;		// 寿命（秒）
		public	UVRect[]			uv;					// uv情報
		public	ColorSet[]			color;				// カラー情報
		
		/// <summary>
		/// Uncommented extras: a per-axis radius scale, a height and a fade-out time in seconds.
		/// </summary>
		public	Vector3				radiusScale;
		public	float				height;
		public	float				fadeOutSec;
};
//
[System.Serializable]
public	class	InitParam : EffectBuilderBase.InitParamBase{
		public	int			m_lineCount;		// 最大ライン数	
	public	InitParam( int lineCount) { m_lineCount = lineCount; }
};
/////////////////////////////////////////////////////////////////
	
	// Var
/////////////////////////////////////////////////////////////////
	// ライン
	protected	PrimLineBuilder			m_primLine			=	null;		// ラインのビルダー
	protected	int						m_lineCount			=	0;			// 最大ライン数
	// 出現のリクエスト
	protected	float					m_requestSpanRate	=	0f;			// 出現のリクエスト間隔( 寿命に対しての間隔 )
	protected	float					m_requestSpanSec	=	0f;			// 出現のリクエスト間隔( 秒 　)
	/// <summary>
	/// An int, unlike the bool m_requestFlg of EffectSmokeTracerBuilder, so it can hold more than
	/// two states.
	/// </summary>
	protected	int						m_requestFlg		=	0;

	// パラメータの変数
	protected	Rule					m_rule		=	null;	// ルール

/////////////////////////////////////////////////////////////////

	// Methods
/////////////////////////////////////////////////////////////////
	public				void	SetRule( Rule rule ){

	}	// SetRule()
	///////////////////////////////////////////////////////////////////
	public				void	SetPos( Vector3 pos ){
	}	// SetPos()
	///////////////////////////////////////////////////////////////////	
	public				void	Update(){
		
	}
/////////////////////////////////////////////////////////////////
}
