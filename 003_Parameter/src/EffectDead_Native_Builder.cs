/*
 * Declares an effect builder whose Rule and InitParam serializable classes declare no fields.
 */
using System;
using UnityEngine;

/// <summary>
/// EffectDead_Native_Builder
/// </summary>
public class EffectDead_Native_Builder : EffectBuilderBase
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
