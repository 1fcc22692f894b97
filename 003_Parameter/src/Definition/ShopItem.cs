namespace Definition
{
	/// <summary>Kinds of shop item (ConsumeItemUtil).</summary>
	public enum ShopItemType
	{
		MATERIAL_ITEM = 1,
		SET_ITEM_CHARACTER,
		CHARGED_ITEM,
		EXPLORE_TIMELIMIT_ITEM,
	}

	/// <summary>Stock state of a held-back item (ConsumeItemUtil): purchase completed.</summary>
	public enum BackItemStockKind
	{
		CompleteStock = 1,
	}

	/// <summary>What a held-back item gives (ConsumeItemUtil).</summary>
	public enum BackItemKind
	{
		AC = 1,
		FriendshipPoint,
		Rappy,
	}
}
