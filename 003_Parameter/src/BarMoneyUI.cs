using UnityEngine;

/// <summary>
/// The money bar of the shop screens (AC shop, meseta shop, my shop, receive counter, item labo):
/// ReloadMoney shows the amounts again, SetActivePlusBotton shows or hides its "+" (buy AC) button.
/// </summary>
public class BarMoneyUI : MonoBehaviour
{
	[SerializeField]
	private GameObject plusButton = null;

	public void ReloadMoney()
	{
	}

	public void SetActivePlusBotton(bool active)
	{
		if (plusButton != null)
		{
			plusButton.SetActive(active);
		}
	}
}
