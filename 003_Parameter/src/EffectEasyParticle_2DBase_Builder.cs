/*
 * Declares an effect builder whose serializable Rule and InitParam classes carry no fields.
 */
using System;
using UnityEngine;

/// <summary>
/// EffectEasyParticle_2DBase_Builder
/// </summary>
public class EffectEasyParticle_2DBase_Builder : EffectBuilderBase
{
	[Serializable]
	public class Rule
	{
	}

	[Serializable]
	public class InitParam : InitParamBase
	{
	}
}
