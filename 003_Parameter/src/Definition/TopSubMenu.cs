namespace Definition
{
	/// <summary>
	/// The footer bar's sub menu entries, sent as the parameter of "BarThisisOut"
	/// (LobbyACShopScene): back to the top menu, then the menu's four items.
	/// </summary>
	public enum TopSubMenu
	{
		ReturnTop = 0,
		Item1,
		Item2,
		Item3,
		Item4,
	}
}
