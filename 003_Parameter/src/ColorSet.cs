using System;
using UnityEngine;

/// <summary>
/// 色のキー。key（0～255）はエフェクトの寿命のどこでその色になるかを表し、色は0～255で持つ。
/// </summary>
[Serializable]
public class ColorSet
{
	public int key;
	public Color32 color;
	/// <summary>
	/// 六つ目の値（加算の強さなど、色と別に持つ値）
	/// </summary>
	public int param;

	public ColorSet(int _key, int r, int g, int b, int a)
	{
		key = _key;
		color = new Color32((byte)r, (byte)g, (byte)b, (byte)a);
	}

	public ColorSet(int _key, int r, int g, int b, int a, int _param)
		: this(_key, r, g, b, a)
	{
		param = _param;
	}

	/// <summary>
	/// キーの並び（keyの昇順）のrate（0～1）の色
	/// </summary>
	public static Color Evaluate(ColorSet[] keys, float rate)
	{
		if (keys == null || keys.Length == 0)
		{
			return Color.white;
		}
		float k = Mathf.Clamp01(rate) * 255f;
		if (k <= keys[0].key)
		{
			return keys[0].color;
		}
		for (int i = 1; i < keys.Length; i++)
		{
			if (k <= keys[i].key)
			{
				float t = (k - keys[i - 1].key) / Mathf.Max(1, keys[i].key - keys[i - 1].key);
				return Color.Lerp(keys[i - 1].color, keys[i].color, t);
			}
		}
		return keys[keys.Length - 1].color;
	}
}
