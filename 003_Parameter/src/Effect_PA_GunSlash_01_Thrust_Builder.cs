/*
 * Declares the thrust of a gun-slash attack drawn through a PrimCircleBuilder. A serializable Rule
 * gives width, length, lifespan and colour and UV arrays, and each Param struct holds one colour
 * set. A connect count and a lifespan rate are kept with the Rule.
 */
using UnityEngine;
//---------------------------
// 銃スラッシュ攻撃の突き
//---------------------------
public class Effect_PA_GunSlash_01_Thrust_Builder : EffectBuilderBase {

//////////////////////////////////////////////////
// 構造体
//////////////////////////////////////////////////	
	public	struct	Param{
		/// <summary>
		/// One ColorSet per Param element, while Rule.color holds an array.
		/// </summary>
		public ColorSet	color;
}
//////////////////////////////////////////////////
	
	[System.Serializable]
	public	class	Rule{
		public	float					width;					// 幅
		public	float					length;					// 長さ
		public	float					lifeSpanSec;			// 寿命（秒）
		public	ColorSet[]				color;					// カラー情報
		public	UVRect[]				uvRect;					// uv情報
	};
///////////////////////////////////////////////////
	// 変数
	///////////////////////////////////////////////////
	protected			PrimCircleBuilder		m_primCircle;
	/// <summary>
	/// No initializer, so it starts at 0.
	/// </summary>
	protected			int						m_connectCount;
	protected	Param[]					m_param		=	null;
	// パラメータの変数
	protected	Rule					m_rule		=	null;	// ルール
	// シェーダーのパラメータ用変数
	protected	float					m_lifeSpanRate;		// 寿命の割合

	///////////////////////////////////////////////////
	//　メソッド
	///////////////////////////////////////////////////
	public				void	SetRule( Rule rule ){
	}	// SetRule()	
	///////////////////////////////////////////////////////////////////

	public				void	SetPos( Vector3 pos ){
	}	// SetPos()
		///////////////////////////////////////////////////////////////////
		
	public				void	SetRot(Vector3 rot){
	}

	/// <summary>
	/// Not virtual, unlike the Update of the arrow builders.
	/// </summary>
	public				void	Update(){
		
	}	// Update()
		///////////////////////////////////////////////////////////////////
}
