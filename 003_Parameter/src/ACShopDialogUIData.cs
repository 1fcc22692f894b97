using Talreria.Common.O.Response;

/// <summary>
/// Turns the AC shop's items into what the purchase dialog shows (ConsumeItemUtil): one
/// parameter per item, its name, AC and FUN price and its id. An AC shop item carries no stock,
/// so none runs out.
/// </summary>
public static class ACShopDialogUIData
{
	public static ACShopItemUIParameter[] MakeTicketInfoUIParameterArray(ACShopItem[] _items)
	{
		ACShopItemUIParameter[] array = new ACShopItemUIParameter[_items.Length];
		for (int i = 0; i < _items.Length; i++)
		{
			array[i] = new ACShopItemUIParameter
			{
				n32_PriceAC = (int)_items[i].ACPrice,
				n32_PriceFUN = (int)_items[i].FunPrice,
				_strItemName = _items[i].ItemName,
				n32_RemainNum = int.MaxValue,
				n32_Amount = int.MaxValue,
				n32_BuyNum = 1,
				_strIDArray = new long[] { _items[i].MasterNo },
			};
		}
		return array;
	}
}
