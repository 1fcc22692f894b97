/*
 * Sets up a dust effect for moving sand made of two parts, smoke and stone, each driven by its own
 * EffectEasyParticle_Base_Builder and that builder's Rule. The outer Rule gives one size plus
 * separate UV and colour arrays for each part, and InitParam carries the two part counts.
 */
using UnityEngine;
//---------------------------------------------
// 砂地が動く時の煙エフェクトビルダー
//---------------------------------------------
public class EffectDigSmokeBuilder : EffectBuilderBase {

///////////////////////////////////////////////////////////////////
// 外部で値を代入する変数
[System.Serializable]
public	class	Rule{

		/// <summary>
		/// One size shared by both parts, while UV and colour are given per part below.
		/// </summary>
		public	float				size;				// サイズ

		// 煙用のパラメータ
		public	UVRect[]			smokeUVRect;		// UV
		public	ColorSet[]			smokeColor;			// カラー

		// 石用のパラメータ
		public	UVRect[]			stoneUVRect;		// UV
		public	ColorSet[]			stoneColor;			// カラー

		

};
//
[System.Serializable]
public	class	InitParam : EffectBuilderBase.InitParamBase{
		public	int					m_smokeCount;		// 生成数
		public	int					m_stoneCount;		// 生成数
	/// <summary>
	/// Smoke count first, stone count second; both are int, so swapped arguments compile without
	/// warning. InitParam(8, 3) means 8 smoke and 3 stone.
	/// </summary>
	public  InitParam( int smokeCount, int stoneCount ) { m_smokeCount = smokeCount; m_stoneCount = stoneCount; }
};
/////////////////////////////////////////////////////////////////////
	// Var
	///////////////////////////////////////////////////////////////////
	// 追加しない
		protected			int						m_smokeCount		=	0;			// 生成数

	// 煙
		protected			EffectEasyParticle_Base_Builder		m_smoke				=	null;	// 煙のビルダー
		/// <summary>
		/// Smoke and stone children are both EffectEasyParticle_Base_Builder instances, told apart
		/// only by the field and rule each sits in.
		/// </summary>
		protected			EffectEasyParticle_Base_Builder.Rule	m_smokeRule			=	null;	// 煙のルール
	// 石
		protected			EffectEasyParticle_Base_Builder		m_stone				=	null;	// 石のビルダー
		protected			EffectEasyParticle_Base_Builder.Rule	m_stoneRule			=	null;	// 石のルール

	// パラメータの変数
	protected	Rule					m_rule				=	null;	// ルール
	///////////////////////////////////////////////////////////////////	
	// Methods
	///////////////////////////////////////////////////////////////////
	public				void	SetRule( Rule rule ){

	}	// SetRule()
	///////////////////////////////////////////////////////////////////	
	public				void	SetPos( Vector3 pos ){
	}	// SetPos()
	///////////////////////////////////////////////////////////////////	
	public				void	Update(){
	
	}
	
}
