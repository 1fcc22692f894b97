/*
 * A colour key read by effects, with an extra value kept beside the colour.
 */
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
		// Values above 255 wrap in the default unchecked context; for example 300 becomes 44.
		color = new Color32((byte)r, (byte)g, (byte)b, (byte)a);
	}

	public ColorSet(int _key, int r, int g, int b, int a, int _param)
		: this(_key, r, g, b, a)
	{
		// The five-argument constructor leaves param at 0.
		param = _param;
	}
}
