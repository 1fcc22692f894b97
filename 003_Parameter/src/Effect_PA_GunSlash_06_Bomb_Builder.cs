/*
 * Declares a bomb effect for the gun that drives an EffectGrenadeBurstBuilder child with its own
 * Rule, keeps a render model and a transform to update, and tracks a burst limit rate. The
 * serializable Rule gives a sphere size, a burst limit and lifespan in seconds, and separate
 * colour and UV arrays for burst and smoke.
 */
using UnityEngine;
//---------------------------------------------
// ガン専用ボムエフェクトのビルダークラス
//---------------------------------------------
public class Effect_PA_GunSlash_06_Bomb_Builder : EffectBuilderBase {

	// 変数
	/////////////////////////////////////////////////////////

		// パラメータ
	[System.Serializable]
	public	class	Rule	{
			public	float				size;					// 球のサイズ	
			/// <summary>
			/// Two separate times: the limit before bursting and the length of the burst itself.
			/// </summary>
			public	float				burstLimitSec;			// バーストの限界(秒)
			public	float				burstLifeSpanSec;		// バーストの寿命 (秒)
			
			public	ColorSet[]			burstColor;				// バーストのカラー
			public UVRect[]				burstUV;				// バーストのUV

			public	ColorSet[]			smokeColor;				// 煙のカラー
			public UVRect[]				smokeUV;				// 煙のUV

	}
		// バーストのパラメータ
		protected			RenderInfo						m_pa06BombModel;
		/// <summary>
		/// The child builder and its Rule are separate objects, and m_pa06BurstRule is the Rule
		/// nested in EffectGrenadeBurstBuilder, not this class's Rule.
		/// </summary>
		protected			EffectGrenadeBurstBuilder			m_pa06Burst			=	null;	// ビルボードの横に伸びる円エフェクトのビルダー
		protected			EffectGrenadeBurstBuilder.Rule		m_pa06BurstRule		=	null;	// ビルボードの横に伸びる円エフェクトのビルダーのルール
		// パラメータ
		protected	Rule					m_rule				=	null;		// ルール
		protected	Transform				m_transform			=	null;		// 更新するトランスフォーム
		// 限界からの破裂
		protected	float					m_burstLimitRate	=	0;			// パルスの限界割合

	/////////////////////////////////////////////////////////

	// メソッド
	/////////////////////////////////////////////////////////
		public				void	SetRule( Rule rule ){

		}	// SetRule();
		///////////////////////////////////////////////////////////////////
		public				void	SetTransform( Transform transform ){	

		}	// SetTransform()
		///////////////////////////////////////////////////////////////////
		public				void	Update(){

		}	// Update();
		///////////////////////////////////////////////////////////////////
	/////////////////////////////////////////////////////////

}
