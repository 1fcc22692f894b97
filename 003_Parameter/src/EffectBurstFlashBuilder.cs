/*
 * Declares an effect builder with a per-renderer flash count constant and serializable Rule and
 * InitParam types that hold no fields.
 */
using System;
using UnityEngine;

/// <summary>
/// EffectBurstFlashBuilder
/// </summary>
public class EffectBurstFlashBuilder : EffectBuilderBase
{
	/// <summary>
	/// 1レンダラーのフラッシュ数
	/// </summary>
	public const int MAX_BURST_FLASH_COUNT = 4;

	[Serializable]
	public class Rule
	{
	}

	[Serializable]
	public class InitParam : InitParamBase
	{
	}
}
