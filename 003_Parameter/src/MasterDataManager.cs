using System.Collections.Generic;

/// <summary>
/// The items the server has named to this client, by item number (ScratchGiftMessage reads a
/// drawn item's name and icon from it; the scratch screens add the items a draw reply carries).
/// </summary>
public class MasterDataManager
{
	public static readonly MasterDataManager Instance = new MasterDataManager();

	private readonly Dictionary<long, Talreria.Common.O.Item.CharaItemCommon> items = new Dictionary<long, Talreria.Common.O.Item.CharaItemCommon>();

	public void AddItems(IEnumerable<Talreria.Common.O.Item.CharaItemCommon> _items)
	{
		foreach (Talreria.Common.O.Item.CharaItemCommon item in _items)
		{
			items[item.itemno] = item;
		}
	}

	/// <summary>The item of that number, or null when none was named.</summary>
	public Talreria.Common.O.Item.CharaItemCommon GetItem(long _itemNO)
	{
		Talreria.Common.O.Item.CharaItemCommon item;
		return items.TryGetValue(_itemNO, out item) ? item : null;
	}
}
