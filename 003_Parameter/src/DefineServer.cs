/// <summary>
/// Server-side record types.
/// </summary>
public class DefineServer
{
	/// <summary>
	/// One player's entry in a raid (the announcer reports them).
	/// </summary>
	public class ALLPLAYERS_RAID
	{
	}
}
