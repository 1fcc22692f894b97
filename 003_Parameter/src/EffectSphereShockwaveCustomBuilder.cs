/*
 * Describes a spherical shockwave like EffectSphereShockwaveBuilder, but with its top and bottom
 * radius and alpha scales given as RangeF in the Rule, plus a random-scale switch and an
 * all-request flag. Each Param struct carries its own float copies of those four scales next to
 * lifespan and rotation values, so entries can differ from one another. InitParam, with sphere and
 * vertex counts, is declared after the fields, which C# allows.
 */
using UnityEngine;
//---------------------------------------------
// 球形衝撃波エフェクトのビルダー
//---------------------------------------------
public class EffectSphereShockwaveCustomBuilder : EffectBuilderBase {

/////////////////////////////////////////////////////////////////
// 構造体
/////////////////////////////////////////////////////////////////
public	struct	Param{
		public float	lifeSpanRate;
		public float	lifeSpanSec;
		public float	randomRotAngle;
		
		/// <summary>
		/// Single values, one set per Param element, matching the four RangeF settings of the Rule.
		/// </summary>
		public float	radiusTopScale;		// 上側　半径倍率
		public float	radiusBottomScale;	// 下側　半径倍率
		public float	alphaTopScale;		// 上側　アルファ倍率
		public float	alphaBottomScale;	// 下側　アルファ倍率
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
		public	RangeF 				radiusTopScale;		// 上側　半径倍率
		public	RangeF 				radiusBottomScale;	// 下側　半径倍率
		public	RangeF				alphaTopScale;		// 上側　アルファ倍率
		public	RangeF				alphaBottomScale;	// 下側　アルファ倍率
		/// <summary>
		/// An uncommented switch placed beside the four scale ranges above.
		/// </summary>
		public	bool				isScaleRandom;
		public	float 				length;				// 長さ
		public	float 				widthAngle;			// 幅角度
		public	float				lifeSpanSec;		// 寿命（秒）
	
		public	UVRect				uv;					// uv情報
		public	int					uvRepeatCount;		// 1周期辺りの	uv情報の繰り返し回数
	
		public	ColorSet			color;

		/// <summary>
		/// An uncommented flag with no counterpart in the plain sphere shockwave Rule.
		/// </summary>
		public bool				allRequestFlg;
};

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
		[System.Serializable]
		public class InitParam : EffectBuilderBase.InitParamBase {
		public int m_sphereCount;       // 球体最大数
		public int m_vertexCount;      // 円の頂点数
		/// <summary>
		/// Same argument order as the plain sphere shockwave: InitParam(4, 32) gives m_sphereCount
		/// 4 and m_vertexCount 32.
		/// </summary>
		public InitParam(int sphereCount, int vertexCount) { m_sphereCount = sphereCount; m_vertexCount = vertexCount; }
	}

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
