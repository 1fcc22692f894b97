using UnityEngine;

/// <summary>
/// Colours of the route map.
/// </summary>
public static class DefineRouteMap
{
	/// <summary>
	/// A frame that can be chosen.
	/// </summary>
	public static readonly Color SELECT_COLOR = Color.white;
}
