using UnityEngine;

/// <summary>
/// 頂点を個別に動かせるアトラススプライト（メーターなど）
/// param is the drawn fraction (0..1) of the sprite's length; max is the value that fills it.
/// </summary>
public class IrregularAtlasSprite : AtlasSprite
{
	public float param;

	public float max;

	/// <summary>
	/// 頂点の位置（左上、右上、左下、右下）
	/// </summary>
	public float[] verts = new float[4];

	public void SetVertsBetween(float _leftTop, float _rightTop, float _leftBottom, float _rightBottom)
	{
		verts[0] = _leftTop;
		verts[1] = _rightTop;
		verts[2] = _leftBottom;
		verts[3] = _rightBottom;
	}
}
