/*
 * Declares an effect builder with serializable Rule and InitParam classes that hold no fields.
 */
using System;
using UnityEngine;

/// <summary>
/// EffectScapeDollBuilder
/// </summary>
public class EffectScapeDollBuilder : EffectBuilderBase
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
