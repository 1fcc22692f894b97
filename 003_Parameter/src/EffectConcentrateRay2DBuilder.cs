/*
 * Declares an effect builder whose serializable Rule holds a single float size, while InitParam
 * adds nothing to its base.
 */
using System;
using UnityEngine;

/// <summary>
/// EffectConcentrateRay2DBuilder
/// </summary>
public class EffectConcentrateRay2DBuilder : EffectBuilderBase
{
	[Serializable]
	public class Rule
	{
		public float size;
	}

	[Serializable]
	public class InitParam : InitParamBase
	{
	}
}
