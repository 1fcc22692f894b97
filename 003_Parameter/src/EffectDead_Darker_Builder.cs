/*
 * Declares an effect builder with field-less serializable Rule and InitParam classes.
 */
using System;
using UnityEngine;

/// <summary>
/// EffectDead_Darker_Builder
/// </summary>
public class EffectDead_Darker_Builder : EffectBuilderBase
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
