/// <summary>
/// Frame constants of the game.
/// </summary>
public static class GameConstants
{
	/// <summary>
	/// Frames per second: turns clip time into frames.
	/// </summary>
	public static float GetFrame()
	{
		return GameLoop.FRAME_RATE;
	}
}
