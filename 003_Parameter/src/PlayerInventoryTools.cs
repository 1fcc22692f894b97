using System.Collections.Generic;

/// <summary>
/// Inventory helpers (ChipWindow): the chips among item numbers, in their sort order.
/// </summary>
public class PlayerInventoryTools
{
	/// <summary>The chips among the item numbers, by sort order then item number.</summary>
	public long[] SortChip(long[] inventory)
	{
		List<Parameter.Item.CommonData> chips = new List<Parameter.Item.CommonData>();
		foreach (long id in inventory)
		{
			Parameter.Item.CommonData item = PlayerInventory.GetItem(id);
			if (item != null && item.Kind == Definition.Item.KindID.Chip) chips.Add(item);
		}
		chips.Sort((a, b) => a.SortOrder != b.SortOrder ? a.SortOrder.CompareTo(b.SortOrder) : a.ItemNO.CompareTo(b.ItemNO));
		return chips.ConvertAll(c => c.ItemNO).ToArray();
	}
}
