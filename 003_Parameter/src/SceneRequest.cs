/// <summary>
/// Holds lobby request strings under SceneRequest.Lobby, thirteen constants whose values are
/// spelled exactly like their own names, so the text a receiver compares equals the identifier the
/// sender wrote.
/// </summary>
public static class SceneRequest
{
	/// <summary>
	/// ロビー画面
	/// </summary>
	public static class Lobby
	{
		/// <summary>
		/// Being const, each value is fixed at compile time and can serve as a switch case label.
		/// </summary>
		public const string ReturnToTop = "ReturnToTop";
		public const string ReturnToCounterTop = "ReturnToCounterTop";
		public const string ReturnToEquipmentTop = "ReturnToEquipmentTop";
		public const string ReturnToMenuTop = "ReturnToMenuTop";
		public const string ReturnToPso2Top = "ReturnToPso2Top";
		public const string OrderEmergency = "OrderEmergency";
		public const string OrderSpecial = "OrderSpecial";
		public const string FromOverDialog = "FromOverDialog";
		public const string FromQuestCounter = "FromQuestCounter";
		public const string ReturnToQuestCounterEquip = "ReturnToQuestCounterEquip";
		public const string DirectGotoMyShopPurchase = "DirectGotoMyShopPurchase";
		public const string DirectGotoMyShopSales = "DirectGotoMyShopSales";
		public const string DirectGotoRecycleShop = "DirectGotoRecycleShop";
	}
}
