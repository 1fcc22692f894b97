using UnityEngine;

/// <summary>
/// The bar beside a scrolling list (ACChargeListWindow): it follows the list it is bound to.
/// </summary>
public class ScrollBar : MonoBehaviour
{
	public UIScroll target;

	public void SetTargetScroll(UIScroll scroll)
	{
		target = scroll;
	}
}
