/*
 * Declares an effect builder whose serializable rule and init parameter carry no fields.
 */
using System;
using UnityEngine;

/// <summary>
/// EffectActionPointHealingBuilder
/// </summary>
public class EffectActionPointHealingBuilder : EffectBuilderBase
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
