/*
 * Describes a slash with an explicit width, built like the plain slash on a PrimCircleBuilder but
 * with a width value in its Rule and a divide count in its InitParam. The builder keeps an array
 * of Rules, so SetRule takes one Rule or an array, together with setters for position, rotation,
 * scale, request count, birth angle and the auto-death flag.
 */
using UnityEngine;
//---------------------------------------------
// スラッシュ幅エフェクトのビルダー
//---------------------------------------------
public class EffectSlashWidthBuilder : EffectBuilderBase {

///////////////////////////////////////////////////////////////////
// 外部で値を代入する変数
[System.Serializable]
public	class	Rule{
		public	float					radiusIn;				// 半径 内側	
		public	float					radiusOut;				// 半径 外側
		public	float					heightIn;				// 高さ 内側
		public	float					heightOut;				// 高さ 外側
		public	float					heightOffsetBottom;		// 高さオフセット 下
		public	float					heightOffsetTop;		// 高さオフセット 上
		public	float					widthOffsetBottom;		// 幅オフセット   下
		public	float					widthOffsetTop;			// 幅オフセット   上
		/// <summary>
		/// The one setting the plain slash Rule lacks; the other fields match that Rule name for
		/// name.
		/// </summary>
		public	float					width;					// 幅 
		public	float					birthAngle;				// 生成角度
		public	float					deadAngle;				// 死亡角度
	
		public	UVRect					UV;						// UV情報
		public	bool					uvLoopDirR;				// UVのループ周回向き
		public	float					lifeSpanSec;			// 寿命 (秒)
    
	
};	
//
[System.Serializable]
public	class	InitParam : EffectBuilderBase.InitParamBase{
		public	int			m_slashMax;				// 生成数
		public	int			m_vertexCount;			// 最大頂点数
		public	int			m_divideCount;			// 分割数
	/// <summary>
	/// With one int, that int is the vertex count and both the slash maximum and the divide count
	/// are 1: InitParam(64) gives m_slashMax 1, m_vertexCount 64, m_divideCount 1.
	/// </summary>
	public	InitParam( int vertexCount ) { m_slashMax = 1; m_vertexCount = vertexCount; m_divideCount = 1; }
	/// <summary>
	/// With two ints the first is still the vertex count and the second the divide count:
	/// InitParam(64, 4) gives m_slashMax 1, m_vertexCount 64, m_divideCount 4.
	/// </summary>
	public	InitParam( int vertexCount, int divideCount ) { m_slashMax = 1; m_vertexCount = vertexCount; m_divideCount = divideCount; }
	/// <summary>
	/// With three ints the slash count comes first and the others shift right: InitParam(2, 64, 4)
	/// gives m_slashMax 2, m_vertexCount 64, m_divideCount 4. The two-int form of
	/// EffectSlashBuilder puts the slash count first, but the two-int form here does not.
	/// </summary>
	public	InitParam( int slashCount, int vertexCount, int divideCount ) { m_slashMax = slashCount; m_vertexCount = vertexCount; m_divideCount = divideCount; }
};


	// Var
	///////////////////////////////////////////////////////////////////
	// 円形のビルダー
	protected	PrimCircleBuilder		m_primCircle	=	null;
	
	/// <summary>
	/// These floats start at 0 and are kept once per builder, not per Rule, even though m_rule can
	/// hold several Rules.
	/// </summary>
	protected			float						m_angle			= 0;			// 角度
	protected			float						m_lifeSpanSec	= 0;			// 寿命[秒]
	protected			float						m_lifeSpanRate	= 0;			// 寿命の割合
	protected	int								m_slashMax			=	1;			// 生成数
	protected	int								m_slashCount		=	0;			// 生成数
	/// <summary>
	/// Starts at 0, while the InitParam forms without an explicit divide count give 1.
	/// </summary>
	protected	int								m_divCount			=	0;			// 分割数
	protected	bool							m_isNotAutoDead		=	false;		// 自動で死ぬかどうかを規制する	
	
	// パラメータの変数
	protected	Rule[]							m_rule		=	null;	// ルール
	///////////////////////////////////////////////////////////////////

	// Methods
	///////////////////////////////////////////////////////////////////
	public				void	SetRule( Rule rule ){

	}	// SetRule()
	///////////////////////////////////////////////////////////////////	
	public				void	SetRule( Rule[] rule ){
	}	// SetRule()
	///////////////////////////////////////////////////////////////////
	public				void	SetPos( Vector3 pos ){
	}	// SetPos()
	///////////////////////////////////////////////////////////////////	
	public				void	SetRot( Vector3 rot ){
	}	// SetRot()
	///////////////////////////////////////////////////////////////////	
	public				void	SetRequestCount( int count ){

	}	// SetRequestCount()
	///////////////////////////////////////////////////////////////////
	public				void	ChangePos( Vector3 pos ){

	}	// ChangePos()
	///////////////////////////////////////////////////////////////////	
	public				void	ChangeRot( Vector3 rot ){
	}	// ChangeRot()
	///////////////////////////////////////////////////////////////////
	public				void	ChangeScl( Vector3 scl ){

	}	// ChangeScl()
	///////////////////////////////////////////////////////////////////
	public				void	SetNotAutoDeadFlg( bool flg ){

	}	// SetNotAutoDeadFlg()
	///////////////////////////////////////////////////////////////////
	public				void	SetBirthAngle( float angle ){
	}	// SetBirthAngle()
	///////////////////////////////////////////////////////////////////	
	public				void	Update(){
	
	}
	
}
