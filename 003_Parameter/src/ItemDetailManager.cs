/// <summary>
/// What the item detail screens show after an AC purchase (ACChargeManager): the AC obtained,
/// the items bought and their detail data, and whether the AC button and the expanded field show.
/// </summary>
public static class ItemDetailManager
{
	public static bool IsShowACButton;
	public static long AddObtainArksCash;
	public static int[] PurchasedID = new int[1];
	public static int[] PurchasedNum = new int[1];
	public static ItemDetailDataBank[] ItemDetailData = new ItemDetailDataBank[1];
	public static bool IsExpandFieldByAC;
}

/// <summary>Detail data of one item: its ID, trade mode, count, kind and icon.</summary>
public class ItemDetailDataBank
{
	public int itemID;
	public int mode;
	public int num;
	public ItemDetailData.TYPE type;
	public int iconID;
	public int numBundle;

	public ItemDetailDataBank(int _itemID, int _mode, int _num, ItemDetailData.TYPE _type)
	{
		itemID = _itemID;
		mode = _mode;
		num = _num;
		type = _type;
	}

	public void setIcon(int _iconID, int numBundle = 1)
	{
		iconID = _iconID;
		this.numBundle = numBundle;
	}
}

public static class ItemDetailData
{
	public enum TYPE { SaleItem, PastItem }
}

/// <summary>Trade modes of an item.</summary>
public enum Mode { YelTradeNG }

/// <summary>Kinds of an AC product: the part of its product name after the first "_".</summary>
public static class AddiType
{
	public const string ExItem_0 = "ExItem_0";
	public const string Mag_0 = "Mag_0";

	public static string Of(Talreria.Common.O.Response.ChargeContent content)
	{
		return content.ProductName.Substring(content.ProductName.IndexOf("_") + 1);
	}
}

/// <summary>Flags saved on this device.</summary>
public static class GameSaveData
{
	public static class System_t
	{
		public static int magExchangeBonusFlag_2;
	}
}
