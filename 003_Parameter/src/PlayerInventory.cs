using Parameter.Item;

/// <summary>
/// The player's inventory (ChipWindow, EquipPaletteParameter): the items by item number.
/// </summary>
public static class PlayerInventory
{
	public static readonly Inventory Inventory = new Inventory();

	/// <summary>The item numbers of every item held.</summary>
	public static long[] GetInventory()
	{
		long[] ids = new long[Inventory.Item.Count];
		Inventory.Item.Keys.CopyTo(ids, 0);
		return ids;
	}

	/// <summary>The item of that number, or null when none is held.</summary>
	public static CommonData GetItem(long id)
	{
		CommonData item;
		return Inventory.Item.TryGetValue(id, out item) ? item : null;
	}
}
