/*
 * Describes an arc-shaped slash drawn through a PrimCircleBuilder. A serializable Rule gives inner
 * and outer radius and height, top and bottom offsets, birth and death angles, a UV rect with its
 * loop direction and a lifespan, and InitParam carries the slash maximum and vertex count. The
 * builder keeps an array of Rules, so SetRule takes one Rule or an array, along with setters for
 * position, rotation, scale, request count, birth angle and the auto-death flag.
 */
using UnityEngine;
//---------------------------------------------
// スラッシュエフェクトのビルダー
//---------------------------------------------
public class EffectSlashBuilder : EffectBuilderBase {


///////////////////////////////////////////////////////////////////
// 外部で値を代入する変数
[System.Serializable]
public	class	Rule{
		/// <summary>
		/// Each in/out pair gives an inner and an outer value; the offset fields below split height
		/// and width into bottom and top values.
		/// </summary>
		public	float					radiusIn;				// 半径 内側	
		public	float					radiusOut;				// 半径 外側
		public	float					heightIn;				// 高さ 内側　
		public	float					heightOut;				// 高さ 外側　
		public	float					heightOffsetBottom;		// 高さオフセット 下
		public	float					heightOffsetTop;		// 高さオフセット 上
		public	float					widthOffsetBottom;		// 幅オフセット   下
		public	float					widthOffsetTop;			// 幅オフセット   上
		public	float					birthAngle;				// 生成角度
		public	float					deadAngle;				// 死亡角度
	
		public	UVRect					UV;						// UV情報
		/// <summary>
		/// A bool, so the UV loop runs in one of only two directions.
		/// </summary>
		public	bool					uvLoopDirR;				// UVのループ周回向き
		public	float					lifeSpanSec;			// 寿命 (秒)
    
	
};	
//
[System.Serializable]
public	class	InitParam : EffectBuilderBase.InitParamBase{
		public	int			m_slashMax;				// 生成数
		public	int			m_vertexCount;			// 最大頂点数
	/// <summary>
	/// With one int, that int is the vertex count and the slash maximum is fixed at 1:
	/// InitParam(64) gives m_slashMax 1 and m_vertexCount 64.
	/// </summary>
	public	InitParam( int vertexCount ) { m_slashMax = 1; m_vertexCount = vertexCount; }
	/// <summary>
	/// With two ints the first becomes the slash count and the vertex count moves to second place:
	/// InitParam(3, 64) gives m_slashMax 3 and m_vertexCount 64.
	/// </summary>
	public	InitParam( int slashCount, int vertexCount ) { m_slashMax = slashCount; m_vertexCount = vertexCount; }
};
///////////////////////////////////////////////////////////////////	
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
	/// <summary>
	/// m_slashMax starts at 1 and m_slashCount at 0, matching the one slash of the one-argument
	/// InitParam.
	/// </summary>
	protected	int								m_slashMax			=	1;			// 生成数
	protected	int								m_slashCount		=	0;			// 生成数
	protected	bool							m_isNotAutoDead		=	false;		// 自動で死ぬかどうかを規制する
	
	// パラメータの変数
	protected	Rule[]							m_rule		=	null;	// ルール
/////////////////////////////////////////////////////////////////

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
