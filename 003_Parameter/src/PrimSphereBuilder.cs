/*
 * An effect builder holding a colour, white by default, with empty Rule and InitParam.
 */
using System;
using UnityEngine;

/// <summary>
/// PrimSphereBuilder
/// </summary>
public class PrimSphereBuilder : EffectBuilderBase
{
	[Serializable]
	public class Rule
	{
	}

	[Serializable]
	public class InitParam : InitParamBase
	{
	}

	public Color color = Color.white;
}
