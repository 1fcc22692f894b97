using UnityEngine;

/// <summary>
/// A scrolling list (ACChargeListWindow): TargetObject is the row last touched.
/// </summary>
public class UIScroll : MonoBehaviour
{
	public GameObject TargetObject;

	/// <summary>True while the list is longer than the view, so it can scroll (WeaponWindow, ChipWindow).</summary>
	public bool _posable;

	/// <summary>Scroll position, 0 at the top to 1 at the bottom.</summary>
	public float posPercent;

	/// <summary>The rows in the list (ChipWindow finds its icons here by name).</summary>
	public GameObject[] items = new GameObject[0];

	/// <summary>The row shown first and the farthest the list can scroll (ChipWindow resets both).</summary>
	public int resetIdx;
	public int scrollMax;

	public float GetPosPercent()
	{
		return posPercent;
	}
}
