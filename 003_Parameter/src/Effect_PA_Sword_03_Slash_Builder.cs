/*
 * Holds a slash effect built from arrays of slash builders and their Rules, one whirlwind builder
 * with its Rule, and an array of mesh renderers, configured by an effect-level Rule passed to
 * SetRule. SetPos and SetRot write this object's local position and Euler angles.
 */
using UnityEngine;

public class Effect_PA_Sword_03_Slash_Builder : EffectBuilderBase
{
	protected const int SLASH_COUNT = 2;
	protected const int SLASH_VERTEX_COUNT = 12;
	protected const int WIND_COUNT = 5;
	protected const int WIND_VERTEX_COUNT = 12;

	// ワインド
	protected EffectWhirlwindBuilder m_wind;
	protected EffectWhirlwindBuilder.Rule m_windRule;

	// エフェクトレンダラー
	protected EffectMeshRenderer[] m_effectRenderer;

	// 剣
	protected EffectSlashBuilder[] m_slash;
	protected EffectSlashBuilder.Rule[] m_slashRule;

	protected int m_slashCount;

	protected Rule m_rule;

	[System.Serializable]
	public class Rule
	{
		/// <summary>
		/// A new Rule starts with size, circularity and widthRate at 1, rotSpanSec at 0.25 and UV
		/// null.
		/// </summary>
		public float size		 = 1.0f;
		public float circularity = 1.0f;
		public float widthRate	 = 1.0f;
		public float rotSpanSec	 = 0.25f;
		public UVRect UV		 = null;
	}

	/**
		コンストラクタ
	 */
	public Effect_PA_Sword_03_Slash_Builder()
	{
	}

	/// <summary>
	/// Keeps the caller's Rule by reference.
	/// </summary>
	public void SetRule( Rule rule )
	{
		m_rule = rule;
	}

	/**
		位置設定
	 */
	public void SetPos( Vector3 pos )
	{
		transform.localPosition = pos;
	}

	/**
		回転設定
	 */
	public void SetRot( Vector3 rot )
	{
		transform.localEulerAngles = rot;
	}

	/**
		稼動
	 */
	public void Update()
	{
	}
}
