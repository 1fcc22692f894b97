/*
 * Describes a spherical shockwave drawn through a PrimCircleBuilder. A serializable Rule gives a
 * motion type, birth and death angles, a base radius with top and bottom radius and alpha scales,
 * a length, a width angle, a lifespan, a UV rect with repeat count and a colour set, and InitParam
 * carries sphere and vertex counts. Per-entry values live in an array of Param structs beside an
 * appearance interval and a rate routine.
 */
using UnityEngine;
//---------------------------------------------
// 球形衝撃波エフェクトのビルダー
//---------------------------------------------
public class EffectSphereShockwaveBuilder : EffectBuilderBase {

/////////////////////////////////////////////////////////////////
// 構造体
/////////////////////////////////////////////////////////////////
public	struct	Param{
		public float	lifeSpanRate;
		public float	lifeSpanSec;
		/// <summary>
		/// A random rotation angle kept per Param next to the two lifespan values; as a struct
		/// field it changes only when written back into the array slot.
		/// </summary>
		public float	randomRotAngle;
		
};
/////////////////////////////////////////////////////////////////
/////////////////////////////////////////////////////////////////
// 外部で値を代入する変数
/////////////////////////////////////////////////////////////////
[System.Serializable]
public	class	Rule{
		public EffectHelper.MOVE_TYPE	moveType;			// 移動タイプ

		public	float				birthAngle;			// 生成角度
		public	float				deadAngle;			// 死亡角度			
		public	float 				radius;				// 基準半径
		/// <summary>
		/// Plain floats here; EffectSphereShockwaveCustomBuilder turns these four into RangeF.
		/// </summary>
		public	float 				radiusTopScale;		// 上側　半径倍率
		public	float 				radiusBottomScale;	// 下側　半径倍率
		public	float				alphaTopScale;		// 上側　アルファ倍率
		public	float				alphaBottomScale;	// 下側　アルファ倍率
		public	float 				length;				// 長さ
		public	float 				widthAngle;			// 幅角度
		public	float				lifeSpanSec;		// 寿命（秒）
	
		public	UVRect				uv;					// uv情報
		/// <summary>
		/// A whole number of UV repeats per cycle, as in the impact shockwave Rule.
		/// </summary>
		public	int					uvRepeatCount;		// 1周期辺りの	uv情報の繰り返し回数
	
		public	ColorSet			color;
};
//
[System.Serializable]
public	class	InitParam : EffectBuilderBase.InitParamBase{
		public	int			m_sphereCount;		// 最大球体数	
		public	int			m_vertexCount;		// 最大頂点数	
	/// <summary>
	/// Sphere count first, vertex count second, both int: InitParam(4, 32) gives m_sphereCount 4
	/// and m_vertexCount 32, and swapped arguments compile without warning.
	/// </summary>
	public	InitParam( int sphereCount , int vertexCount ) { m_sphereCount = sphereCount; m_vertexCount = vertexCount; }
};
/////////////////////////////////////////////////////////////////
	// Var
/////////////////////////////////////////////////////////////////
	protected			float					m_interval			= 	0;					// 出現間隔
	/// <summary>
	/// Null until assigned; invoking the delegate while null throws NullReferenceException.
	/// </summary>
	protected			EffectHelper.GetRateRoutine getRate;		// レートを入手するメソッド
	
	protected	int		m_sphereCount		=	0;			// 球体最大数

	// パラメータの変数
		protected	Param[]					m_param		=	null;			// セットパラメータ
		protected	Rule					m_rule		=	null;	// ルール

	// 円形のビルダー
	protected	PrimCircleBuilder		m_primCircle	=	null;
	
/////////////////////////////////////////////////////////////////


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
	
}
