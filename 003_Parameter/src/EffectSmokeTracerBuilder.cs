/*
 * Describes a smoke trail drawn with billboards through a PrimBillboardBuilder. A serializable
 * Rule gives size, radius and speed ranges, a lifespan, colour and UV arrays and emission, loop,
 * scale and fade settings, and InitParam carries the smoke count. Appearance requests are timed by
 * a span held both as a rate of the lifespan and in seconds, with a bool request flag.
 */
using UnityEngine;
//---------------------------------------------
// 煙トレーサーエフェクトのビルダー
//---------------------------------------------
public class EffectSmokeTracerBuilder : EffectBuilderBase {

///////////////////////////////////////////////////////////////////
// 外部で値を代入する変数
[System.Serializable]
public	class	Rule{
		public	RangeF					birthSize;				// 基準サイズ 生誕時
		public	RangeF					deadSize;				// 基準サイズ 死亡時
		public	RangeF					birthRadius;			// 半径 生誕時
		public	RangeF					speed;					// 加速度
		public	float					lifeSpanSec;			// 寿命（秒）
		public	ColorSet[]				color;					// カラー情報
		public	UVRect[]				UV;						// UV情報
		
		/// <summary>
		/// Uncommented switches and extras follow: notFadeFlg, a base size, speed and rotation rate
		/// ranges, an emission span, isLoop, a radius scale, a height and a fade-out time.
		/// </summary>
		public	bool					notFadeFlg;
		
		public	float					size;
		public	RangeF					speedRate;
		public	RangeF					rotationRate;
		public	float					emitSpan;
		public	bool					isLoop;
		public	float					radiusScale;
		public	float					height;
		public	float					fadeOutSec;
};
//
[System.Serializable]
public class	InitParam : EffectBuilderBase.InitParamBase{
		public	int					m_smokeCount;				// 生成数
	public	InitParam( int smokeCount ) { m_smokeCount = smokeCount; }
};

///////////////////////////////////////////////////////////////////

	// Var
	///////////////////////////////////////////////////////////////////
	protected	int						m_smokeCount		=	0;			// 生成数
	// ビルボード
	protected	PrimBillboardBuilder	m_billboard			=	null;		// 
	// パラメータの変数
	protected	Rule					m_rule				=	null;	// ルール

	// 出現のリクエスト
	protected	float					m_requestSpanRate	=	0f;			// 出現のリクエスト間隔( 寿命に対しての間隔 )
	protected	float					m_requestSpanSec	=	0f;			// 出現のリクエスト間隔( 秒 　)
	/// <summary>
	/// A bool here, where EffectLandCrawlTracerShockwaveBuilder uses an int of the same name.
	/// </summary>
	protected	bool					m_requestFlg		=	false;
	///////////////////////////////////////////////////////////////////
	// Methods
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
