/*
 * Holds the settings for a two-slash effect: arrays of mesh renderers, mesh buffers, slash
 * builders and their Rules, a life-span rate, and an effect-level Rule given through SetRule.
 * SetPos and SetRot place and orient the effect by writing this object's local position and Euler
 * angles.
 */
using UnityEngine;

public class Effect_PA_Sword_01_Slash_Builder : EffectBuilderBase
{
	protected const int SLASH_COUNT			= 2;
	protected const int SLASH_VERTEX_COUNT	= 10;
	protected const int MAX_PARTICLE		= 8;
	/// <summary>
	/// Bounds for particle size: 0.1 at the low end and 0.3 at the high end.
	/// </summary>
	protected const float PARTICLE_SIZE_MIN	= 0.1f;
	protected const float PARTICLE_SIZE_MAX	= 0.3f;
	protected const float PARTICLE_LIFESPAN_SEC = 1.0f;

	// エフェクトレンダラー
	protected EffectMeshRenderer[] m_effectRenderer;

	// メッシュバッファ
	protected EffectMeshRenderer.MeshBuffer[] m_meshBuffer;

	// 剣
	protected EffectSlashBuilder[] m_slash;
	protected EffectSlashBuilder.Rule[] m_slashRule;

	protected float m_lifeSpanRate;

	protected Rule m_rule;

	[System.Serializable]
	public class Rule
	{
		/// <summary>
		/// A new Rule starts with size 1, circularity 0.5, widthRate 1 and 20 for both angle
		/// offsets; lifeSpanSec is 0 and UV is null until set.
		/// </summary>
		public float size			= 1.0f;
		public float circularity	= 0.5f;
		public float widthRate		= 1.0f;
		public float birthAngleOffset = 20.0f;
		public float deadAngleOffset = 20.0f;
		public float lifeSpanSec;
		public UVRect UV			= null;
	}

	/**
		コンストラクタ
	 */
	public Effect_PA_Sword_01_Slash_Builder()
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
