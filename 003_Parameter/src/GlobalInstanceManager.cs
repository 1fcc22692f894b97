/// <summary>
/// Instances shared across scenes.
/// </summary>
public static class GlobalInstanceManager
{
	/// <summary>
	/// The player's character while it exists.
	/// </summary>
	public static EntityPlayer player;
}
