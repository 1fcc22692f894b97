// Stand-in for the app stores (Google Play billing, App Store in-app purchase). It is not a store:
// it knows no product prices and answers every purchase unpaid (the store's failed answer).
// Only a test's own call (SetPaidForTest) may set it otherwise.
using System.Collections;
using UnityEngine;

public static class AppStore
{
	/// <summary>False: every purchase is answered unpaid.</summary>
	public static bool Paid { get; private set; }

	/// <summary>Product chosen in the charge list (the plugin's saveChargeItem): id, name, price.</summary>
	public static string[] ChargeItem { get; private set; }

	/// <summary>For tests only: answer purchases as paid, with a receipt.</summary>
	public static void SetPaidForTest(bool paid)
	{
		Paid = paid;
	}

	/// <summary>The inventory query ends at once.</summary>
	public static IEnumerator QueryInventory()
	{
		yield break;
	}

	/// <summary>Store price of a product; unknown products have none.</summary>
	public static string GetProductPrice(string productId)
	{
		return "";
	}

	/// <summary>Messages to the purchase plugin ("ACPl"): saveChargeItem keeps the chosen product.</summary>
	public static void SendPluginMessage(string method, string[] args)
	{
		if (method == "saveChargeItem")
		{
			ChargeItem = args;
		}
	}

	/// <summary>
	/// Buys the chosen product and answers the listener as the store would: unpaid calls
	/// OnPurchaseFinishedFailed; paid (tests only) OnPurchaseFinishedSuccessBefore and
	/// OnPurchaseFinishedSuccess with a receipt.
	/// </summary>
	public static void Purchase(GameObject listener)
	{
		string productId = ChargeItem != null && ChargeItem.Length > 0 ? ChargeItem[0] : "";
		if (!Paid)
		{
			listener.SendMessage("OnPurchaseFinishedFailed", productId);
			return;
		}
		string receipt = "receipt:" + productId;
		listener.SendMessage("OnPurchaseFinishedSuccessBefore", receipt);
		listener.SendMessage("OnPurchaseFinishedSuccess", receipt);
	}
}
