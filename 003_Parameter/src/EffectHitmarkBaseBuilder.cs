/*
 * Declares four builders with overridable position, size, colour and update hooks. The spark and
 * flash builders each size a renderer array from another builder's per-instance limit. The ring
 * builder holds one renderer and one mesh buffer. The composite hitmark builder holds one spark,
 * one flash and one ring builder. Both the flash and the ring builder keep a life span in seconds
 * and as a rate.
 */
using UnityEngine;

public class EffectBaseHitmarkSparkBuilder : EffectBuilderBase
{
	/// <summary>
	/// Integer division of 6 by the spark builder's limit; a limit above 6 gives a length of 0.
	/// </summary>
	protected EffectMeshRenderer[] m_effectRenderer = new EffectMeshRenderer[(int)(6 / EffectSparkLine2DBuilder.MAX_SPARK_COUNT)];
	protected EffectSparkLine2DBuilder m_spark;
	protected EffectSparkLine2DBuilder.Rule m_sparkRule = EffectSparkLine2DBuilder.Rule.GetDefault();
	protected float m_baseSize;

	public virtual void SetPos(Vector3 pos) {}
	public virtual void SetSize(float size) {}
	public virtual void SetColor(Color color) {}
	public virtual void Update() {}
}

public class EffectBaseHitmarkFlashBuilder : EffectBuilderBase
{
	protected EffectMeshRenderer[] m_effectRenderer = new EffectMeshRenderer[(int)(4 / EffectSparkFlashBuilder.MAX_SPARK_FLASH_COUNT)];
	protected EffectSparkLine2DBuilder m_sparkFlash;
	protected EffectSparkLine2DBuilder.Rule m_sparkFlashRule = EffectSparkLine2DBuilder.Rule.GetDefault();
	protected float m_baseSize;
	/// <summary>
	/// Life span as a rate, kept next to the same span in seconds.
	/// </summary>
	protected float m_lifeSpanRate;
	protected float m_lifeSpanSec;
	
	public virtual void SetPos(Vector3 pos) {}
	public virtual void SetSize(float size) {}
	public virtual void SetColor(Color color) {}
	public virtual void SetLifeSpan(float lifeSpanSec) {}
	public virtual void Update() {}
}

public class EffectBaseHitmarkRingBuilder : EffectBuilderBase
{
	/// <summary>
	/// Exactly one renderer, matched by one mesh buffer below at the same index.
	/// </summary>
	protected EffectMeshRenderer[] m_effectRenderer = new EffectMeshRenderer[1];
	protected EffectMeshRenderer.MeshBuffer[] m_meshBuffer = new EffectMeshRenderer.MeshBuffer[1];
	protected float m_baseSize;
	protected float m_lifeSpanRate;
	protected float m_lifeSpanSec;	

	public virtual void SetPos(Vector3 pos) {}
	public virtual void SetSize(float size) {}
	public virtual void SetColor(Color color) {}
	public virtual void SetLifeSpan(float lifeSpanSec) {}
	public virtual void Update() {}
}



public class EffectBaseHitmarkBuilder : EffectBuilderBase
{
	/// <summary>
	/// Subclasses that add no members inherit these counts unchanged.
	/// </summary>
	protected const int MAX_SPARK_COUNT = 6;
	protected const int MAX_SPARK_FLASH_COUNT = 4;

	/// <summary>
	/// One slot per whole group of sparks, one per whole group of flashes, plus one extra;
	/// truncating division drops any partial group.
	/// </summary>
	protected EffectMeshRenderer[] m_effectRenderer = new EffectMeshRenderer[(int)(MAX_SPARK_COUNT / EffectSparkLine2DBuilder.MAX_SPARK_COUNT + MAX_SPARK_FLASH_COUNT / EffectBurstFlashBuilder.MAX_BURST_FLASH_COUNT + 1)];
	protected EffectBaseHitmarkSparkBuilder m_spark;
	protected EffectBaseHitmarkFlashBuilder m_flash;
	protected EffectBaseHitmarkRingBuilder m_ring;

	public virtual void SetPos(Vector3 pos) {}
	public virtual void SetSize(float size) {}
	public virtual void SetColor(Color color) {}
	public virtual void SetLifeSpan(float lifeSpanSec) {}
	public virtual void Update() {}
}
