/// <summary>
/// Shared UI timing values.
/// </summary>
public static class ConstValue
{
	/// <summary>
	/// Seconds a result panel takes to slide in or out.
	/// </summary>
	public const float SLIDE_SPEED = 0.5f;

	/// <summary>
	/// The layout's size in layout units (the screens are laid out 1136 by 640, centred at 568) and
	/// the screen pixels per layout unit.
	/// </summary>
	public const float LAYOUT_WIDTH = 1136.0f;
	public const float LAYOUT_HEIGHT = 640.0f;
	public const float LAYOUT_SCALE = 1.0f;
}
