using System.Collections.Generic;

/// <summary>
/// An item the player holds, by its item number (MagInfoWindow): its details by category.
/// </summary>
public class PlayerItem
{
	public enum Category
	{
		FOOD,
	}

	/// <summary>The food details of each item number. No table delivers them, so an item has none until one is set here.</summary>
	public static readonly Dictionary<long, ItemInfoProcess.FoodInfo> Foods = new Dictionary<long, ItemInfoProcess.FoodInfo>();

	public long itemID;

	public static PlayerItem CreateFromID(long itemID)
	{
		return new PlayerItem { itemID = itemID };
	}

	/// <summary>Sets info to the item's details of the category; it stays null where the item has none.</summary>
	public void InfoManager(Category category, ref ItemInfoProcess.FoodInfo info)
	{
		ItemInfoProcess.FoodInfo food;
		if (category == Category.FOOD && Foods.TryGetValue(itemID, out food))
		{
			info = food;
		}
	}
}
