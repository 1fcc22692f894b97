/// <summary>
/// The game's update rate.
/// </summary>
public static class GameLoop
{
	/// <summary>
	/// Frames per second; one Update is 1 / FRAME_RATE seconds.
	/// </summary>
	public const float FRAME_RATE = 30.0f;
}
