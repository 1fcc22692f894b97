/// <summary>
/// The battle's two constants, built only until the server constants (Constant.cs) are in the
/// build; then they belong there.
/// </summary>
public static class Constant
{
	/// <summary>Enemies alive at once in one battle.</summary>
	public const int MAX_ENEMY_LIVE = 6;
	/// <summary>An AI think target that names no character.</summary>
	public const int AI_INVALID_THINK_TARGET = -1;
}
