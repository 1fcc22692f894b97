/*
 * Declares an effect builder whose Rule sets a size, a life span, separate color and UV arrays for
 * the burst and the smoke, and a smoke growth rate. Each builder also creates its own
 * PrimLineBuilder when it is constructed.
 */
using System;
using UnityEngine;

/// <summary>
/// EffectGrenadeBurstBuilder
/// </summary>
public class EffectGrenadeBurstBuilder : EffectBuilderBase
{
	[Serializable]
	public class Rule
	{
		public float size;
		public float lifeSpanSec;
		public ColorSet[] burstColor;
		public UVRect[] burstUV;
		public ColorSet[] smokeColor;
		public UVRect[] smokeUV;
		public float smokeGrowthRate;
	}

	[Serializable]
	public class InitParam : InitParamBase
	{
	}

	/// <summary>
	/// 爆発の向きを示す線
	/// </summary>
	public PrimLineBuilder m_directionLine = new PrimLineBuilder();
}
