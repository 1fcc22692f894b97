using System;
using UnityEngine;

/// <summary>
/// EffectGrenadeBurstBuilder
/// </summary>
public class EffectGrenadeBurstBuilder : EffectBuilderBase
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
