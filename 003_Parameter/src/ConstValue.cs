/// <summary>
/// Shared UI timing values.
/// </summary>
public static class ConstValue
{
	/// <summary>
	/// Seconds a result panel takes to slide in or out.
	/// </summary>
	public const float SLIDE_SPEED = 0.5f;
}
