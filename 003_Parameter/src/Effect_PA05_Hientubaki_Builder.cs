/*
 * Declares an effect tied to a weapon model whose mesh is UV-scrolled, keeping the right weapon
 * node, a mesh filter and mesh, a time counter, a PlayerAnim reference, a noutou node and a
 * throw-started flag. Timing constants and a scroll speed sit at the top, and delete is
 * overridden.
 */
using UnityEngine;
//---------------------------------------------
// 飛燕椿エフェクトクラス
//---------------------------------------------
public class Effect_PA05_Hientubaki_Builder : EffectBuilderBase {
/////////////////////////////////////////////////
// 定数
/////////////////////////////////////////////////
	private	const	float			HIENTUBAKI_UV_SCROLL_SPEED	=	1.5f;	// スクロールスピード
	/// <summary>
	/// Three increasing times: 0.32, then 1.36, then 1.42.
	/// </summary>
	private	const	float			HIENTUBAKI_START_TIME		=	0.32f;
	private	const	float			HIENTUBAKI_END_TIME			=	1.36f;
	private	const	float			HIENTUBAKI_NOUTOU_TIME		=	1.42f;
	// 変数
	/////////////////////////////////////////////////////////
	// 固有パス
	private		GameObject		m_model			=	null;		// モデル
	/// <summary>
	/// Every field here is private, so derived builders cannot reach them even though Update is
	/// virtual.
	/// </summary>
	private		Transform		m_weaponR		=	null;		// 右武器
	private		MeshFilter		m_meshFilter	=	null;		// メッシュフィルター
	private		Mesh			m_mesh			=	null;		// スクロールさせるメッシュ
	
	private		float			m_time			=	0.0f;		// 投擲してからの時間
	// 追加する
	private		PlayerAnim		m_playerAnim		= null;		// プレイヤーアニメーションクラスへの参照
	private		Transform		m_noutouNode		=	null;	// 脳頭エフェクトのノード
	/// <summary>
	/// Starts false; its name lacks the m_ prefix the other fields use.
	/// </summary>
	private		bool			bThrowStart			=	false;	// 投擲が始まったか


	// メソッド
	/////////////////////////////////////////////////////////
	public		void	SetWeaponNode( Transform weaponR ){

	}	// SetWeaponNode()
	///////////////////////////////////////////////////////////////////
	public		void	SetNoutouNode( Transform noutou ){
	}	// SetNoutouNode()
	///////////////////////////////////////////////////////////////////
	public		void	SetPlayerAnim(PlayerAnim anim){

	}	// SetPlayerAnim()
	///////////////////////////////////////////////////////////////////
	public		override	void	delete()	{
		// 元は消させない
	}	// delete()
	///////////////////////////////////////////////////////////////////
	public		virtual	void Update(){
	}	// Update()
	///////////////////////////////////////////////////////////////////
	void HientubakiUvScroll(){
		
	}	// HientubakiUvScroll()
	/////////////////////////////////////////////////////////
	

}
