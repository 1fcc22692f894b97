using UnityEngine;

/// <summary>
/// Removes a list's parts (ClassWindow.DestoryList): every child of the object.
/// </summary>
public static class DestroyParts
{
	public static void DestroyObj(GameObject parent)
	{
		for (int i = parent.transform.childCount - 1; i >= 0; --i)
		{
			Object.Destroy(parent.transform.GetChild(i).gameObject);
		}
	}
}
