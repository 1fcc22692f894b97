using System;
using UnityEngine;

/// <summary>
/// The AC shop's window (LobbyACShopScene): its root, the AC tab (items priced in AC) and the FUN
/// tab (items priced in FUN). A row's button buys its item through ConsumeItemUtil; asking for AC
/// starts the AC purchase (ACChargeManager: age check, monthly limit, product list, store).
/// </summary>
public class ACShopItemPackWindow : MonoBehaviour
{
	[System.Serializable]
	public class ViewParts
	{
		public GameObject UIRoot;
	}

	public ViewParts View = new ViewParts();

	public bool isShowing = false;

	/// <summary>The AC shop's items (ConsumeItemUtil.GetACShopItemList); null until they come.</summary>
	public ACShopItemUIParameter[] Items = null;

	/// <summary>True while the FUN tab is shown, false on the AC tab.</summary>
	private bool isFunTab = false;

	public void Setup()
	{
	}

	/// <summary>Lists the shown tab's items (number, name and price) once the list came.</summary>
	public void Reload()
	{
		if (Items == null)
		{
			return;
		}
		ACShopItemUIParameter[] items = TabItems();
		Debug.Log("[acshop] " + (isFunTab ? "FUN" : "AC") + " tab: " + items.Length + " items");
		foreach (ACShopItemUIParameter item in items)
		{
			Debug.Log("[acshop]   " + item._strIDArray[0] + " " + item._strItemName + " " + (isFunTab ? item.n32_PriceFUN + " FUN" : item.n32_PriceAC + " AC"));
		}
	}

	public void SetAcTab()
	{
		isFunTab = false;
		Reload();
	}

	public void SetFunTab()
	{
		isFunTab = true;
		Reload();
	}

	/// <summary>
	/// A row's button (the item's number): on the AC tab the item is bought with AC (a shortage
	/// offers the AC purchase), on the FUN tab as an AC shop item paid in FUN; the list is shown
	/// again when the purchase ends.
	/// </summary>
	public void Buy(string message)
	{
		ACShopItemUIParameter item = Array.Find(TabItems(), i => i._strIDArray[0].ToString() == message);
		if (item == null)
		{
			return;
		}
		if (isFunTab)
		{
			ConsumeItemUtil.PurchaseACShopRecoveryPointSequence(item, ACShopDialog.UseType.Confirm, null, Reload);
		}
		else
		{
			ConsumeItemUtil.PurchaseChargedItemSequence(CommHandler.PURCHASE_CHARGE_ITEM_SCENE.ACSHOP, item, ACShopDialog.UseType.UseAC, Reload);
		}
	}

	/// <summary>The shown tab's items: those priced in FUN on the FUN tab, in AC on the AC tab.</summary>
	private ACShopItemUIParameter[] TabItems()
	{
		if (Items == null)
		{
			return new ACShopItemUIParameter[0];
		}
		return Array.FindAll(Items, i => isFunTab ? i.n32_PriceFUN > 0 : i.n32_PriceAC > 0);
	}

	/// <summary>
	/// Opens the AC purchase on the ACChargeManager object; the product is chosen in its list.
	/// </summary>
	public void ReqestAcAddMoney(int itemNum)
	{
		ACShopDialogUtil.OpenACCharge(null, null);
	}
}
