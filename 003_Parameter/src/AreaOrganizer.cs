using System.Collections.Generic;
using Talreria.Common.O.Quest;

/// <summary>
/// Sorts the quest counter's areas.
/// </summary>
public static class AreaOrganizer
{
	/// <summary>
	/// The area numbers of each category, in the reply's order; a category without areas has no entry.
	/// </summary>
	public static Dictionary<Definition.AreaCategory, List<int>> ExecuteGroupingArea(List<AreaSummary> areas)
	{
		Dictionary<Definition.AreaCategory, List<int>> groups = new Dictionary<Definition.AreaCategory, List<int>>();
		if (areas == null)
		{
			return groups;
		}
		foreach (AreaSummary area in areas)
		{
			Definition.AreaCategory category = (Definition.AreaCategory)area.category;
			List<int> list;
			if (!groups.TryGetValue(category, out list))
			{
				list = new List<int>();
				groups.Add(category, list);
			}
			list.Add(area.areaNo);
		}
		return groups;
	}
}
