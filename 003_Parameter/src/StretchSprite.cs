/*
 * Keeps sprite and colour arrays and the chosen index into each; the setters store an index
 * without checking its range.
 */
using UnityEngine;

/// <summary>
/// 伸縮スプライト（色とスプライトを番号で選ぶ）
/// </summary>
public class StretchSprite : MonoBehaviour
{
	public Sprite[] sprites;

	public Color[] colors;

	public int spriteIndex;

	public int colorIndex;

	public void SetSprite(int _index)
	{
		spriteIndex = _index;
	}

	public void SetColor(int _index)
	{
		colorIndex = _index;
	}
}
