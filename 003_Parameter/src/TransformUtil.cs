using UnityEngine;

/// <summary>
/// Transform helpers.
/// </summary>
public static class TransformUtil
{
	/// <summary>
	/// The first component of type T on the object or any of its children, inactive ones included; null when none.
	/// </summary>
	public static T RecursiveFindComponent<T>(GameObject go)
	{
		return go.GetComponentInChildren<T>(true);
	}

	/// <summary>
	/// Sets the parent, keeping the child's local position, rotation and scale.
	/// </summary>
	public static void SetParentBalancedRS(Transform parent, Transform child)
	{
		child.SetParent(parent, false);
	}

	/// <summary>
	/// The child of that name at any depth below t; null when none.
	/// </summary>
	public static Transform GetChildTransform(this Transform t, string name)
	{
		foreach (Transform c in t)
		{
			if (c.name == name)
				return c;
			Transform found = c.GetChildTransform(name);
			if (found != null)
				return found;
		}
		return null;
	}
}
