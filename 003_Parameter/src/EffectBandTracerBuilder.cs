/*
 * An effect builder type with empty, serializable nested rule and init parameter classes.
 */
using System;
using UnityEngine;

/// <summary>
/// EffectBandTracerBuilder
/// </summary>
public class EffectBandTracerBuilder : EffectBuilderBase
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
