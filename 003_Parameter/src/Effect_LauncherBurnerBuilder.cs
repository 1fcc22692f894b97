/*
 * Describes the burner flame of a launcher. A serializable Rule gives width, length, fade and
 * scroll speeds, a partition scale, one colour set and separate UV rects for the burner and its
 * partition. The builder holds a single mesh buffer, overlap and divide counts, the Rule and
 * running alpha and scroll values.
 */
using UnityEngine;
//----------------------------------------------------------------
// ランチャーのバーナーエフェクトクラス
//----------------------------------------------------------------
public class Effect_LauncherBurnerBuilder : EffectBuilderBase {
	/// <summary>
	/// No InitParam is declared alongside this Rule, so the overlap and divide counts keep their
	/// initial 0 here.
	/// </summary>
	[System.Serializable]
	public	class	Rule	{
		public	float				width;					// 幅
		public	float				length;					// 長さ
		public	float				fadeSpeed;				// フェードの速度
		public	float				scrollSpeed;			// スクロールの速度
		public	float				partitionScale;			// 仕切りの倍率
		public	ColorSet			color;					// カラー
		public	UVRect				burnerUVRect;			// バーナーのUVRect
		public	UVRect				partitionUVRect;		// 仕切りのUVRect
	};
	// 変数
	//*******************************************************
		protected			EffectMeshRenderer.MeshBuffer		m_meshBuffer			=	null;	// エフェクトレンダラーのバッファ用
		protected			int									m_overlapCount			=	0;		// 合成枚数
		protected			int									m_divideCount			=	0;		// 分割数

		// ルール
		protected			Rule								m_rule					=	null;	// ルール
		/// <summary>
		/// Running values that start at 0, kept apart from the fade and scroll speeds in the Rule.
		/// </summary>
		protected			float								m_alphaRate				=	0;		// アルファの値
		protected			float								m_scrollRate			=	0;		// スクロールの値
	//*******************************************************
	// メソッド	
	//*******************************************************
	public				void	SetRule( Rule rule ){

	}	// SetRule();
	///////////////////////////////////////////////////////////////////
	public				void	SetPos( Vector3 pos ){
	}	// SetPos();
	///////////////////////////////////////////////////////////////////
	public				void	SetRot( Vector3 rot ){
	}	// SetRot();
	///////////////////////////////////////////////////////////////////
	public				void	Update(){

	}	// Update();
	///////////////////////////////////////////////////////////////////

}
