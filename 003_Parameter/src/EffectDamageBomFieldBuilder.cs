/*
 * Declares an effect builder with serializable Rule and InitParam classes that carry no fields.
 */
using System;
using UnityEngine;

/// <summary>
/// EffectDamageBomFieldBuilder
/// </summary>
public class EffectDamageBomFieldBuilder : EffectBuilderBase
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
