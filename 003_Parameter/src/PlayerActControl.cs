/// <summary>
/// Distances of the player's approach to a target (metres).
/// </summary>
public static class PlayerActControl
{
	/// <summary>
	/// An attack starts without a run-up when the target is this close.
	/// </summary>
	public const float ATTACK_APPROACH_RANGE = 2.0f;

	/// <summary>
	/// Distance kept to the target at the end of a rush.
	/// </summary>
	public const float WIRED_ACT_ADJUST = 1.0f;
}
