/*
 * Holds a muzzle-flash effect made of a muzzle-flash builder and a spark-line builder, each with
 * its own Rule. It is configured by an effect-level Rule from SetRule and placed by SetPos.
 */
using UnityEngine;

public class Effect_PA_TwinMachineGun_05_MuzzleFlash_Builder : EffectBuilderBase
{
	// マズルフラッシュ
	protected EffectMuzzleFlash_BaseBuilder m_muzzleFlash;
	protected EffectMuzzleFlash_BaseBuilder.Rule m_muzzleFlashRule;

	// スパークライン
	protected EffectSparkLineBuilder m_spark;
	protected EffectSparkLineBuilder.Rule m_sparkRule;

	protected Rule m_rule;

	[System.Serializable]
	public class Rule
	{
		public float		size				= 1.0f;
		public float		lifeSpanSec;
		public ColorSet		color				= null;
		public UVRect		muzzleFlashUVRect	= null;
		public UVRect		partitionUVRect		= null;
		public UVRect		ringUVRect			= null;
		public UVRect		sparkUVRect			= null;
	}

	/**
		コンストラクタ
	 */
	public Effect_PA_TwinMachineGun_05_MuzzleFlash_Builder()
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
		// Rotation goes into the child Rules instead of this transform: the chained assignment
		// writes the same vector to the muzzle-flash Rule first and then to the spark Rule, so
		// both Rules must already exist.
		m_sparkRule.rot = m_muzzleFlashRule.rot = rot;
	}

	/**
		稼動
	 */
	public void Update()
	{
	}
}
