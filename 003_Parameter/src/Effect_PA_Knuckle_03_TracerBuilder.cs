/*
 * Declares the tracer of the third knuckle strike, built on an EffectSlashBuilder child and that
 * child's Rule. Its own serializable Rule is small: width, radius, lifespan, turn direction and a
 * UV rect.
 */
using UnityEngine;
//---------------------------------------------
// プレイヤー達人技三段目のトレーサーエフェクト
//---------------------------------------------
public class Effect_PA_Knuckle_03_TracerBuilder : EffectBuilderBase {

	[System.Serializable]
	public	class	Rule{
		public	float					width;					// 幅
		public	float					radius;					// 半径
		public	float					lifeSpanSec;			// 寿命（秒）
		/// <summary>
		/// A bool, so the tracer turns one of two ways.
		/// </summary>
		public	bool					isLeftTurn;
		public	UVRect					uvRect;					// uv情報
	}
		// 各役割を果たすクラス宣言
		/******************************************************/
		// スラッシュ用
		protected		EffectSlashBuilder			m_slash				=	null;	// スラッシュエフェクトのビルダー
		/// <summary>
		/// An EffectSlashBuilder.Rule, with inner and outer radius and height, offsets and birth
		/// and death angles, a wider set than this class's Rule.
		/// </summary>
		protected		EffectSlashBuilder.Rule		m_slashRule			=	null;	// パラメーター生成時に格納する参照
		// 基本パラメータ
		protected		Rule						m_rule				=	null;	 

		/******************************************************/
		// メソッド
		public			void	SetRule( Rule rule ){

		}	// SetRule();
		///////////////////////////////////////////////////////////////////
		public			void	SetPos( Vector3 pos ){
		}	// SetPos();
		///////////////////////////////////////////////////////////////////
		public			void	SetRot( Vector3 rot ){
		
		}	// SetRot();
		///////////////////////////////////////////////////////////////////
		public			void	Update(){
	

		}	// Update();
		///////////////////////////////////////////////////////////////////
}
