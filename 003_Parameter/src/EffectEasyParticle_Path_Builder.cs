/*
 * Declares an effect builder whose Rule holds one float movedRate, while InitParam adds nothing to
 * its base.
 */
using System;
using UnityEngine;

/// <summary>
/// EffectEasyParticle_Path_Builder
/// </summary>
public class EffectEasyParticle_Path_Builder : EffectBuilderBase
{
	[Serializable]
	public class Rule
	{
		public float movedRate;
	}

	[Serializable]
	public class InitParam : InitParamBase
	{
	}
}
