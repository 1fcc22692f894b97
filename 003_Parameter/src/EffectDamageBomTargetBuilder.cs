/*
 * Declares an effect builder whose Rule and InitParam serializable classes contain no fields.
 */
using System;
using UnityEngine;

/// <summary>
/// EffectDamageBomTargetBuilder
/// </summary>
public class EffectDamageBomTargetBuilder : EffectBuilderBase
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
