/*
 * Declares an effect builder with serializable Rule and InitParam classes that hold no fields.
 */
using System;
using UnityEngine;

/// <summary>
/// EffectDead_Mecha_Builder
/// </summary>
public class EffectDead_Mecha_Builder : EffectBuilderBase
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
