using System.Collections.Generic;

/// <summary>
/// Looks up the tips of a trigger.
/// </summary>
public static class TipsUtil
{
	/// <summary>
	/// The loaded tips rows; empty until the tips table is delivered with the contents.
	/// </summary>
	private static readonly List<TipsGameTable.mst_tips_game> table = new List<TipsGameTable.mst_tips_game>();

	/// <summary>
	/// Adds to list every tip whose trigger is the given one.
	/// </summary>
	public static void FindByTrigger(TipsGameTable.TriggerList trigger, List<TipsGameTable.mst_tips_game> list)
	{
		foreach (TipsGameTable.mst_tips_game tip in table)
		{
			if (tip.trigger == trigger)
			{
				list.Add(tip);
			}
		}
	}
}
