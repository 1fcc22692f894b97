/*
 * Declares an effect builder whose serializable Rule and InitParam types carry no fields.
 */
using System;
using UnityEngine;

/// <summary>
/// EffectBulletBowShotBuilder
/// </summary>
public class EffectBulletBowShotBuilder : EffectBuilderBase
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
