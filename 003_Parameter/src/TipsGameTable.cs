/// <summary>
/// The game's tips table: one row per tip, picked by its trigger.
/// </summary>
public class TipsGameTable
{
	public enum TriggerList
	{
		tips_trigger_raid_drivepull,
	}

	public class mst_tips_game
	{
		public TriggerList trigger;
	}
}
