namespace Definition.Item
{
	/// <summary>
	/// The chip categories (ChipWindow files each chip held under one; ItemInfo.GetItemCategory gives it).
	/// </summary>
	public enum Category
	{
		None = -1,
		NormalChip,
		SpecialInterruptChip,
		SpecialDialogChip,
		SpecialLinkChip,
		MayaChip,
	}
}

/// <summary>The text a sort type shows on the chip window's sort label.</summary>
public static class SortTypeText
{
	public static string ToText(this Definition.Item.SortType sortType)
	{
		return sortType.ToString();
	}
}
