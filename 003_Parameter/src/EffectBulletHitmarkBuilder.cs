/*
 * Declares the overridable position, size, colour, life-span and update hooks of a bullet hitmark,
 * which owns a spark part, a flash part and a renderer array sized from other builders'
 * per-instance limits.
 */
using UnityEngine;

public class EffectBulletHitmarkBuilder : EffectBuilderBase
{
	/// <summary>
	/// Eight sparks and six flashes here, against six and four in EffectBaseHitmarkBuilder.
	/// </summary>
	protected const int MAX_SPARK_COUNT = 8;
	protected const int MAX_SPARK_FLASH_COUNT = 6;

	/// <summary>
	/// Each quotient is integer division and truncates, so a divisor above the dividend adds no
	/// slot; the final 1 always adds one more.
	/// </summary>
	protected EffectMeshRenderer[] m_effectRenderer = new EffectMeshRenderer[(int)(MAX_SPARK_COUNT / EffectSparkLine2DBuilder.MAX_SPARK_COUNT + MAX_SPARK_FLASH_COUNT / EffectBurstFlashBuilder.MAX_BURST_FLASH_COUNT + 1)];
	protected EffectBaseHitmarkSparkBuilder m_spark;
	protected EffectBaseHitmarkFlashBuilder m_flash;

	public virtual void SetPos(Vector3 pos) {}
	public virtual void SetSize(float size) {}
	public virtual void SetColor(Color color) {}
	public virtual void SetLifeSpan(float lifeSpan) {}
	public virtual void Update() {}
}
