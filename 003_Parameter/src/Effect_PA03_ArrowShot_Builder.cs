/*
 * Declares an arrow-shot effect that keeps a model, the arrow's transform node, a time counter and
 * a PlayerAnim reference, with setters for the node and animation, a virtual Update and an
 * override of delete.
 */
using UnityEngine;
//---------------------------------------------
// 矢発射エフェクト
//---------------------------------------------
public class Effect_PA03_ArrowShot_Builder : EffectBuilderBase {

	// 変数
	/////////////////////////////////////////////////////////
	// 固有パス
	protected	GameObject		m_model				=	null;		// モデル
	// 追加する
	protected	Transform		m_effectNode		=	null;		// 矢のトランスフォーム
	protected	float			m_time				=	0.0f;		// 投擲してからの時間
	protected	PlayerAnim		m_playerAnim		= null;		// プレイヤーアニメーションクラスへの参照
	/////////////////////////////////////////////////////////
	
	// メソッド
	/////////////////////////////////////////////////////////
	public	void	SetEffectNode( Transform node ){

	}
	public	void	SetPlayerAnim(PlayerAnim anim){

	}
	public	virtual	void Update(){

	}
	/// <summary>
	/// Overrides EffectBuilderBase.delete, so deleting this builder runs this version instead of
	/// the base one.
	/// </summary>
	public	override	void	delete(){

	}
	/////////////////////////////////////////////////////////
}
