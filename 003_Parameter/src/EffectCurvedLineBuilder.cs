/*
 * Declares an effect builder whose serializable Rule and InitParam classes hold no fields.
 */
using System;
using UnityEngine;

/// <summary>
/// EffectCurvedLineBuilder
/// </summary>
public class EffectCurvedLineBuilder : EffectBuilderBase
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
