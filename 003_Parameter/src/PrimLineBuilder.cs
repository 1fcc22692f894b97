using System;
using UnityEngine;

/// <summary>
/// PrimLineBuilder
/// </summary>
public class PrimLineBuilder : EffectBuilderBase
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
