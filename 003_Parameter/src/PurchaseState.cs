using System.Collections.Generic;

/// <summary>
/// The player's purchase state (ACChargeManager, ACChargeListWindow): registered age and AC held.
/// </summary>
public static class PlayerStatus
{
	public static int PurchaseAge;
	public static long ArksCash;
}

/// <summary>Purchases begun in this session (ACChargeManager).</summary>
public static class PurchaseProgress
{
	public static int Count;
}

/// <summary>Index of the product whose purchase is restored; -1 when none.</summary>
public static class PurchaseRestore
{
	public static int Index = -1;
}

/// <summary>Receipts not yet confirmed by the server; Empty when none is left.</summary>
public static class Recipt
{
	public static List<string> Pending = new List<string>();

	public static bool Empty
	{
		get { return Pending.Count == 0; }
	}
}

/// <summary>Data loaded before the menus (ACChargeManager): the charge products.</summary>
public static class Main
{
	public static class PreloadedData
	{
		public static List<Talreria.Common.O.Response.ChargeContent> ChargeContents = new List<Talreria.Common.O.Response.ChargeContent>();
	}
}

/// <summary>Receipts saved in PlayerPrefs "recipt" (JsonUtility form).</summary>
[System.Serializable]
public class ArozRecipiesWrapper
{
	public string[] recipt;
}
