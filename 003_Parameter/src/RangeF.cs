using System;

/// <summary>
/// 範囲（min～max）
/// </summary>
[Serializable]
public struct RangeF
{
	public float min;
	public float max;

	public RangeF(float _min, float _max)
	{
		min = _min;
		max = _max;
	}

	/// <summary>
	/// 範囲内の乱数
	/// </summary>
	public float Random()
	{
		return UnityEngine.Random.Range(min, max);
	}

	/// <summary>
	/// 固定値（min = max）
	/// </summary>
	public static implicit operator RangeF(float value)
	{
		return new RangeF(value, value);
	}
}
