/// <summary>
/// What the AC purchase dialog shows for one item (ConsumeItemUtil): stock left, amount, count to
/// buy, hurry-up flag, AC and FUN price, name, item type and sub type, the item ids, and for
/// character sets the character, race and class.
/// </summary>
public class ACShopItemUIParameter
{
	public int n32_RemainNum;
	public int n32_Amount;
	public int n32_BuyNum;
	public int n32_HurryUpFlag;
	public int n32_PriceAC;
	/// <summary>The price in FUN (0: not sold for FUN).</summary>
	public int n32_PriceFUN;
	/// <summary>The item's name as the shop lists it.</summary>
	public string _strItemName;
	public uint _n32ItemType;
	public uint _n32ItemSubType;
	public long[] _strIDArray;
	public int _n32CharId;
	public int _n32Race;
	public int _n32ArksClass;
}
