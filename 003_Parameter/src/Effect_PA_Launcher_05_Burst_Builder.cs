/*
 * Declares a launcher fire burst drawn with two Prim2DBillboardBuilder children, one for smoke and
 * one for the burst. The serializable Rule gives a size, a rotation speed, a lifespan and a colour
 * set and UV rect for each of the two parts.
 */
using UnityEngine;
//----------------------------------------------------------------
// ランチャー炎上エフェクトクラス
//----------------------------------------------------------------
public class Effect_PA_Launcher_05_Burst_Builder : EffectBuilderBase {
	[System.Serializable]
	public	class	Rule	{
		public	float				size;					// 球のサイズ	
		public	float				rotSpeed;				// 回転速度
		public float				lifeSpanSec;		// 寿命 (秒)
		public	ColorSet			smokeColor;				// 煙のカラー
		public UVRect				smokeUVRect;			// 煙のUVRect
		public ColorSet				burstColor;			// バーストのカラー
		public UVRect				burstUVRect;			// バーストのUVRect
	};
	// 変数
	//*******************************************************
	
		// 煙
		protected			Prim2DBillboardBuilder				m_smoke					=	null;	// 煙のビルダー
		// バースト
		protected			Prim2DBillboardBuilder				m_burst					=	null;	// ビルボードの横に伸びる円エフェクトのビルダー

			// ルール
			protected				Rule						m_rule					=	null;	// ルール
			/// <summary>
			/// Running rotation and lifespan rate, both starting at 0 and kept apart from rotSpeed
			/// and lifeSpanSec in the Rule.
			/// </summary>
			protected				float						m_rot					=	0;		// 回転
		protected			float								m_lifeSpanRate			= 0;			// 寿命のレート
	//*******************************************************
	// メソッド	
	//*******************************************************
		// セット
		//*******************************************************
	public				void	SetRule( Rule rule ){

	}	// SetRule();
	///////////////////////////////////////////////////////////
	public				void	SetPos( Vector3 pos ){
	}	// SetPos();
	///////////////////////////////////////////////////////////////////
	public				void	Update(){

	}	// Update();
	///////////////////////////////////////////////////////////////////

}
