/*
 * Declares a rapid-fire arrow effect drawn as billboards through a PrimBillboardBuilder with one
 * renderer, a billboard count and a kill switch, plus a start-time constant and a maximum constant
 * of 10.
 */
using UnityEngine;
		//---------------------------------------------
		// 連射エフェクト
		//---------------------------------------------
public class Effect_PA03_TorrentialArrow_Builder : EffectBuilderBase {

/////////////////////////////////////////////////
// 定数
	private	const	float			TORRENTIALALLOW_START_TIME	=	0.32f;
	private const   int				TORRENTIALALLOW_ALLOW_MAX			=	10;

// 変数
	/////////////////////////////////////////////////////////
	protected			EffectMeshRenderer				m_effectRenderer		=	null;		// エフェクトレンダラー
	protected			PrimBillboardBuilder			m_billboard				=	null;		// ビルボード
	
	protected			int					 			m_billboardCount		=	0;			// ビルボードの数
	/// <summary>
	/// Starts false.
	/// </summary>
	protected			bool							m_kill					=	false;		// 殺していいか
	/////////////////////////////////////////////////////////
	
		// メソッド
	/////////////////////////////////////////////////////////
	public	void	SetPos( Vector3 pos ){
	}
	public	virtual	void Update(){

	}
	
	/// <summary>
	/// Overrides EffectBuilderBase.delete, replacing the base behaviour for this builder.
	/// </summary>
	public	override	void	delete(){
	
	}
/////////////////////////////////////////////////////////
}
