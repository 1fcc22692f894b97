/*
 * Declares a glowing, blinking billboard for a knuckle technique, drawn through a
 * PrimBillboardBuilder. Its serializable Rule gives a size, a fade speed, minimum and maximum
 * alpha for blinking, a blink period in seconds and a UV rect, and the builder keeps running alpha
 * and blink values.
 */
using UnityEngine;
//---------------------------------------------
// ナックル達人エフェクト
//---------------------------------------------
public class Effect_PA_Knuckle_03_BrightBuilder : EffectBuilderBase {

	[System.Serializable]
	public	class	Rule{
		public	float					size;					// サイズ
		public	float					fadeSpeed;				// フェードの速度
		public	float					blinkAlphaMin;			// 点滅時のアルファMIN
		public	float					blinkAlphaMax;			// 点滅時のアルファMAX
		public	float					blinkCycleSec;			// 点滅周期(秒）
		public	UVRect					uvRect;					// UV　データー
	}
		// 変数
		/*********************************************************/
		// ビルボードに対応する変数
		protected			PrimBillboardBuilder		m_primBillboard	= null;		// ビルボードのビルダークラス
		protected			Rule						m_rule;							// ルール
		
		/// <summary>
		/// No initializers, so both rates start at 0.
		/// </summary>
		protected			float						m_alphaRate;					// アルファの値
		protected			float						m_blinkRate;					// 拡大縮小値
		/*********************************************************/
		// メソッド
		/*********************************************************/
		public	void	SetRule( Rule rule ){

	}	// SetRule()
	public	void	SetPos( Vector3 pos ){
	}	// SetPos()
	public	void	Update(){
	}	// Update()
	/*********************************************************/
}
