using System;
using UnityEngine;

/// <summary>
/// EffectConcentrateRayBuilder
/// </summary>
public class EffectConcentrateRayBuilder : EffectBuilderBase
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
