/*
 * Describes a whirlwind of ribbons drawn through a PrimCircleBuilder. A serializable Rule pairs
 * birth and death ranges for width, top and bottom radius, top and bottom height and rotation
 * speed, with lifespan, UV, colour, fade, angle-range and Y/Z swap settings, and InitParam carries
 * the wind count and the vertex count per wind. Per-wind values live in an array of Param structs,
 * beside a public path angle and path position. Separate calls set the centre position and
 * rotation and the position, rotation and scale offset.
 */
using UnityEngine;
//---------------------------------------------
// 渦状風エフェクトのビルダー
//---------------------------------------------
public class EffectWhirlwindBuilder : EffectBuilderBase {

/////////////////////////////////////////////////////////////////
// 構造体
/////////////////////////////////////////////////////////////////
public	struct	Param{
		/// <summary>
		/// Param is a struct, so each m_param element is a value and changes hold only once written
		/// into the array slot. It keeps one RangeF per quantity, where the Rule has a birth and a
		/// death pair.
		/// </summary>
		public float	lifeSpanRate;
		public float	lifeSpanSec;
		public ColorSet	colorSet;
		public	RangeF	width;		//
		/// <summary>
		/// A single float for the width direction, beside the width range.
		/// </summary>
		public float	widthDir;	// 幅の向き
		public	RangeF	radiusTop; // 上の半径
		public	RangeF	radiusBottom; // 下の半径
		public	RangeF	heightTop;	// 上の高さ
		public	RangeF	heightBottom;	// 下の高さ
		/// <summary>
		/// A single rotation value, with the rotation speed kept as a range below.
		/// </summary>
		public float	rotate; // 回転
		public	RangeF	rotateSpeed;		// 回転スピード
		/// <summary>
		/// A copy of the fade-in switch per Param, so entries can differ from Rule.fadeInFlg.
		/// </summary>
		public bool     fadeInFlg;			// true: フェードイン
};
/////////////////////////////////////////////////////////////////
/////////////////////////////////////////////////////////////////
// 外部で値を代入する変数
/////////////////////////////////////////////////////////////////
[System.Serializable]
public	class	Rule{
		public	float					birthRate;				// 生誕率
		public	float					windLengthRate;			// 渦の広がり具合 10度で1本のリボンになる
		/// <summary>
		/// Each quantity from here on has a birth range and a death range, both RangeF.
		/// </summary>
		public	RangeF					birthWidthRange;		// 竜巻の幅
		public	RangeF					deadWidthRange;			// 竜巻の幅

		public	RangeF					birthTopRadiusRange;		// リボンの上半径
		public	RangeF					deadTopRadiusRange;		// リボンの上半径
		public	RangeF					birthBottomRadiusRange;	// 竜巻の下半径
		public	RangeF					deadBottomRadiusRange;		// 竜巻の下半径

		public	RangeF					birthTopHeightRange;		// リボンの上高さ
		public	RangeF					deadTopHeightRange;		// リボンの上高さ
		public	RangeF					birthBottomHeightRange;	// 竜巻の下高さ
		public	RangeF					deadBottomHeightRange;	// 竜巻の下高さ

		public	RangeF					birthRotateSpeed;		// 生成時回転速度
		public	RangeF					deadRotateSpeed;		// 死亡時回転速度

		/// <summary>
		/// A RangeF here, while Param keeps lifeSpanSec as a single float.
		/// </summary>
		public	RangeF					lifeSpanSec;			// 寿命[秒]
	
		public	UVRect[]				uv;						// UV情報
		public	ColorSet[]				color;					// カラー情報

		public	bool					fadeInFlg;				// true:フェードイン false:通常
		
		public	bool					isBirthAngleRange;		// 角度の範囲可
		public	RangeF					birthAngleRange;		// 角度の範囲

		public	bool					replaceYZFlg;			// 生成時にY,Zを逆にするフラグ
		/// <summary>
		/// Uncommented extras: a depth, a size, a fade-out time, a height and a movedSec value.
		/// </summary>
		public	float					windDepth;
		public	float					size;
		public	float					fadeOutSec;
		public	float					height;
		public	float					movedSec;
};
//
[System.Serializable]
public	class	InitParam : EffectBuilderBase.InitParamBase{
		public	int			m_windCount;				// ウィンドのカウント	
		public	int			m_windVertexCount;				// ウィンドの最大頂点数	
		/// <summary>
		/// Wind count first, vertex count per wind second: InitParam(3, 64) gives m_windCount 3 and
		/// m_windVertexCount 64.
		/// </summary>
		public	InitParam( int windCount, int windVertexCount ) { m_windCount = windCount; m_windVertexCount = windVertexCount; }
};
/////////////////////////////////////////////////////////////////
	// Var
/////////////////////////////////////////////////////////////////
	//　レンダラー
	protected			EffectMeshRenderer[]			m_effectRenderer		= null;		// エフェクトレンダラーのコンポーネント参照用
	// 以下は追加する
	protected			int						m_windCount			= 0;		// ビルボードカウント
	/// <summary>
	/// Starts at 0 and has a different name from InitParam.m_windVertexCount.
	/// </summary>
	protected			int						m_vertexCount		= 0;		// 円の頂点数
	// パラメータの変数
	protected	Rule					m_rule		=	null;	// ルール
	// パラメータ用構造体
	protected	Param[]					m_param		=	null;
	// 円形のビルダー
	protected	PrimCircleBuilder		m_primCircle	=	null;
	/// <summary>
	/// Public, unlike the protected fields above, so any caller can read or overwrite the path
	/// angle and position directly.
	/// </summary>
	public		float					pathRoundedRad;			// 渦の経路の角度
	public		Vector3					pathPos;				// 渦の経路上の位置
/////////////////////////////////////////////////////////////////

	// Methods
/////////////////////////////////////////////////////////////////
	public				void	SetRule( Rule rule ){

	}	// SetRule()
	///////////////////////////////////////////////////////////////////
	public				void	SetCenterPos( Vector3 center ){

	}	// SetCenterPos()
	///////////////////////////////////////////////////////////////////
	public				void	SetCenterRot( Vector3 rot ){
	}	// SetCenterRot()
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
