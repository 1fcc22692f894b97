/// <summary>
/// Game-wide counts.
/// </summary>
public static partial class Const
{
	/// <summary>
	/// Friends (support users) that can join one quest.
	/// </summary>
	public const int FRIEND_USER_MAX = 1;
}
