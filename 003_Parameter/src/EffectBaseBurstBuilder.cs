using System;
using UnityEngine;

/// <summary>
/// EffectBaseBurstBuilder
/// </summary>
public class EffectBaseBurstBuilder : EffectBuilderBase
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
