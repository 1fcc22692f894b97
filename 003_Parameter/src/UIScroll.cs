using UnityEngine;

/// <summary>
/// A scrolling list (ACChargeListWindow): TargetObject is the row last touched.
/// </summary>
public class UIScroll : MonoBehaviour
{
	public GameObject TargetObject;
}
