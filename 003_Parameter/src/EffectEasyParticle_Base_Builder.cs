using System;
using UnityEngine;

/// <summary>
/// EffectEasyParticle_Base_Builder
/// </summary>
public class EffectEasyParticle_Base_Builder : EffectBuilderBase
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
