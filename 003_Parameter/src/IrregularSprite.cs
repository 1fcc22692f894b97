/*
 * Holds a sprite's tint colour, white by default, plus param and max.
 */
using UnityEngine;

/// <summary>
/// 頂点を個別に動かせるスプライト（アトラスを使わない版）
/// </summary>
public class IrregularSprite : MonoBehaviour
{
	public Color color = Color.white;

	public float param;

	public float max;
}
