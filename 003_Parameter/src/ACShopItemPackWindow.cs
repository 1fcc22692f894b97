using UnityEngine;

/// <summary>
/// The AC shop's window (LobbyACShopScene): its root, the AC tab (buying AC) and the FUN tab.
/// Asking for AC starts the AC purchase (ACChargeManager: age check, monthly limit, product list,
/// store).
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

	public void Setup()
	{
	}

	public void Reload()
	{
	}

	public void SetAcTab()
	{
	}

	public void SetFunTab()
	{
	}

	/// <summary>
	/// Opens the AC purchase on the ACChargeManager object; the product is chosen in its list.
	/// </summary>
	public void ReqestAcAddMoney(int itemNum)
	{
		ACShopDialogUtil.OpenACCharge(null, null);
	}
}
