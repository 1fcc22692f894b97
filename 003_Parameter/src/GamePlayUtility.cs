using System.Collections.Generic;

/// <summary>
/// The store purchases kept on this device (ACChargeManager).
/// </summary>
public static class GamePlayUtility
{
	public static List<InventoryProduct> Inventory = new List<InventoryProduct>();

	public static InventoryProduct GetInventoryDataForID(string transactionId)
	{
		return Inventory.Find(item => item.transactionId == transactionId);
	}

	public static List<InventoryProduct> GetInventoryData()
	{
		return Inventory;
	}
}
