/*
 * Declares an effect builder whose Rule holds a Vector3 size and whose public color field starts
 * as white, while InitParam adds nothing.
 */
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
		public Vector3 size;
	}

	[Serializable]
	public class InitParam : InitParamBase
	{
	}

	public Color color = Color.white;
}
