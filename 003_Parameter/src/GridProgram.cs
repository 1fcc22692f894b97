using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The route map's drawing data: the background layers the grid frames copy, and the blink
/// sprite of each frame per ground kind.
/// </summary>
public static class GridProgram
{
	/// <summary>
	/// One background layer: the sprite its frames show.
	/// </summary>
	public class BGLayer
	{
		public Sprite sprite;

		public void SetSpriteData(SpriteRenderer renderer)
		{
			renderer.sprite = this.sprite;
		}
	}

	/// <summary>
	/// Layer 0 for the side frames, layer 1 for the centre.
	/// </summary>
	public static List<BGLayer> bgLayerList = new List<BGLayer> { new BGLayer(), new BGLayer() };

	/// <summary>
	/// Blink sprites per frame (left, centre, right) and ground kind; a missing one is null.
	/// </summary>
	private static Sprite[,] blinkSprite = new Sprite[(int)GridBlinkFrame.Dir.Max, (int)GridLine.Kind.Max];

	public static Sprite GetCurrentBlinkSprite(int dir, GridLine.Kind kind)
	{
		return blinkSprite[dir, (int)kind];
	}
}
