/*
 * A texture rectangle in UV units, corner to corner, with vertex colors.
 */
using System;
using UnityEngine;

/// <summary>
/// テクスチャ上の矩形（UV単位）と頂点カラー
/// </summary>
[Serializable]
public class UVRect
{
	public Vector2 minimum;
	public Vector2 maximum;
	public Color[] colors;

	public UVRect()
	{
		// With no arguments, the rectangle covers the whole texture, from 0 to 1.
		maximum = Vector2.one;
	}

	/// <summary>
	/// 左下(x, y)から幅w、高さh
	/// </summary>
	public UVRect(float x, float y, float w, float h)
	{
		minimum = new Vector2(x, y);
		maximum = new Vector2(x + w, y + h);
	}
}
