/*
 * Declares an effect builder with empty serializable Rule and InitParam classes.
 */
using System;
using UnityEngine;

/// <summary>
/// PrimCircleBuilder
/// </summary>
public class PrimCircleBuilder : EffectBuilderBase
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
