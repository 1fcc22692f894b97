/*
 * Declares an effect builder with a per-renderer flash count constant and serializable Rule and
 * InitParam classes that hold no fields.
 */
using System;
using UnityEngine;

/// <summary>
/// EffectSparkFlashBuilder
/// </summary>
public class EffectSparkFlashBuilder : EffectBuilderBase
{
	/// <summary>
	/// 1レンダラーのフラッシュ数
	/// </summary>
	public const int MAX_SPARK_FLASH_COUNT = 4;

	[Serializable]
	public class Rule
	{
	}

	[Serializable]
	public class InitParam : InitParamBase
	{
	}
}
