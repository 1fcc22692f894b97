/// <summary>
/// Item information by item number (ChipWindow): the category of an item held.
/// </summary>
public static class ItemInfo
{
	/// <summary>The Definition.Item.Category of the item held (a chip is a normal chip); None when it is no chip.</summary>
	public static int GetItemCategory(long itemNo)
	{
		Parameter.Item.CommonData item = PlayerInventory.GetItem(itemNo);
		if (item == null || item.Kind != Definition.Item.KindID.Chip) return (int)Definition.Item.Category.None;
		return (int)Definition.Item.Category.NormalChip;
	}
}
