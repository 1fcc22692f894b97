/*
 * Declares an effect builder whose serializable Rule and InitParam classes hold no data.
 */
using System;
using UnityEngine;

/// <summary>
/// EffectDead_Dragon_Builder
/// </summary>
public class EffectDead_Dragon_Builder : EffectBuilderBase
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
