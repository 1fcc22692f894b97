using UnityEngine;

/// <summary>
/// The AC shop's item list (LobbyACShopScene): a ScrollTable whose rows stop taking touches
/// while an item's detail is shown.
/// </summary>
public class ScrollTableShop : ScrollTable
{
	/// <summary>Releases a row held down; the rows take no touches here.</summary>
	public static void ForceToUnPush()
	{
	}

	public void Activate(bool active)
	{
		foreach (UIButton button in GetComponentsInChildren<UIButton>(true))
		{
			button.SetButtonActive(active);
		}
	}
}
