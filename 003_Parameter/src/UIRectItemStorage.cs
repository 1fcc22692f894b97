using UnityEngine;

/// <summary>
/// Holds the rect items of one UI block (the objects that take room in a stacked list) so that a
/// panel can lay the blocks of several prefabs out one under another.
/// </summary>
public class UIRectItemStorage : MonoBehaviour
{
	/// <summary>
	/// The rect items of this block, top to bottom.
	/// </summary>
	public GameObject[] rectItems = new GameObject[ 0 ];

	/// <summary>
	/// Height this block's rect items take in the list.
	/// </summary>
	public float height;

	/// <summary>
	/// Places the items one under another from the origin: the first at y 0, each next one below
	/// the height of those above it. An item's height is that of the storage it carries (0 without one).
	/// </summary>
	public static void UpdatePositionToOrigin( GameObject[] _items )
	{
		float y = 0f;
		foreach( GameObject item in _items )
		{
			Vector3 pos = item.transform.localPosition;
			item.transform.localPosition = new Vector3( pos.x, -y, pos.z );

			UIRectItemStorage storage = item.GetComponent<UIRectItemStorage>();
			if( storage != null ) y += storage.height;
		}
	}
}
