using UnityEngine;
//---------------------------------------------
// マズルフラッシュのエフェクトビルダー基底部
//---------------------------------------------
public class EffectMuzzleFlash_BaseBuilder : EffectBuilderBase {


	// 定数
	protected const int		PARTITION_COUNT	=	1;	// 一枚当たりの頂点数は 4 * PARTITION_COUNT
	/// <summary>
	/// Each sheet gets 4 * RING_COUNT vertices, so with the value 1 that is 4.
	/// </summary>
	protected const int		RING_COUNT		=	1;	// 一枚当たりの頂点数は 4 * RING_COUNT

///////////////////////////////////////////////////////////////////
// 外部で値を代入する変数
[System.Serializable]
public	class	Rule{
		/// <summary>
		/// Per-flash values are picked from these ranges, not fixed, so each flash can differ in
		/// size and life.
		/// </summary>
		public RangeF				widthRange;			// 幅
		public RangeF				lengthRange;		// 長さ
		public RangeF				lifeSpanSec;		// 寿命 (秒)

		/// <summary>
		/// UV and color are arrays so that several variants can be kept and one chosen per flash.
		/// </summary>
		public UVRect[]				UV;					// UV情報
		public UVRect				partitionUV;		// UV情報
		public UVRect				ringUV;				// UV情報
		public ColorSet[]			color;				// カラー情報
		public	Vector3				rot;
};	
//
[System.Serializable]
public	class	InitParam : EffectBuilderBase.InitParamBase{
		/// <summary>
		/// The number of sheets stacked together to make one flash.
		/// </summary>
		public	int			m_overlapCount;			// 合成数
		public	bool		m_usePartition;			// 煙を付けるか
		public	EffectHelper.MOVE_TYPE m_moveType;
	/// <summary>
	/// Short form: partition (smoke) is on and movement is ACCELERATION.
	/// </summary>
	public InitParam( int overlapCount ) { m_overlapCount = overlapCount; m_usePartition = true; m_moveType = EffectHelper.MOVE_TYPE.ACCELERATION;}
	/// <summary>
	/// Sets whether the partition is used; movement is still ACCELERATION.
	/// </summary>
	public InitParam( int overlapCount, bool usePartition ) { m_overlapCount = overlapCount; m_usePartition = usePartition; m_moveType = EffectHelper.MOVE_TYPE.ACCELERATION;}
	/// <summary>
	/// Full form, with every option given by the caller.
	/// </summary>
	public InitParam( int overlapCount, bool usePartition, EffectHelper.MOVE_TYPE moveType) { m_overlapCount = overlapCount; m_usePartition = usePartition; m_moveType = moveType;}
};


///////////////////////////////////////////////////////////////////


// Var
///////////////////////////////////////////////////////////////////
	// 追加しない
	protected	EffectMeshRenderer[]			m_effectRenderer		= null;		// エフェクトレンダラーのコンポーネント参照用
	/// <summary>
	/// Buffers for the mesh data, one array alongside the renderer array above.
	/// </summary>
	protected	EffectMeshRenderer.MeshBuffer[]	m_meshBuffer			= null;		// エフェクトレンダラーのバッファ用
	protected	int								m_overlapCount			= 0;		// 合成枚数
	protected	bool							m_usePartition			= true;		// 煙を付けるか
	
	// 追加する
	protected			EffectHelper.GetRateRoutine getRate;		// レートを入手するメソッド

	// パラメータの変数
	protected	Rule					m_rule		=	null;	// バレットデーターの参照用変数

	///////////////////////////////////////////////////////////////////

	// Method
	///////////////////////////////////////////////////////////////////

	public				void	SetRule( Rule rule ){

	}	// SetRule()
	public				void	SetPos( Vector3 pos ){

	}	// SetPos()

	public				void	SetRot( Vector3 rot ){

	}	// SetRot()

	public				void	Update(){

	}
				
	///////////////////////////////////////////////////////////////////

}
