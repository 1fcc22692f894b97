/*
 * An effect builder holding a colour (white by default) and a count, with a serializable rule of
 * scale, colour and count.
 */
using System;
using UnityEngine;

/// <summary>
/// EffectBaseBurstBuilder
/// </summary>
public class EffectBaseBurstBuilder : EffectBuilderBase
{
	[Serializable]
	public class Rule
	{
		public Vector3 scale;
		public Color color;
		public int count;
	}

	[Serializable]
	public class InitParam : InitParamBase
	{
	}

	public Color color = Color.white;

	public int count;
}
