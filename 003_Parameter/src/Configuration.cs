using UnityEngine;

/// <summary>
/// The screen's settings: the screen's rectangle in pixels.
/// </summary>
public static class Configuration
{
	public static Rect ScreenRect
	{
		get { return new Rect(0, 0, Screen.width, Screen.height); }
	}
}
