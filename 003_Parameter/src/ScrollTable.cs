using UnityEngine;

/// <summary>
/// A scrolling list's table (ACChargeListWindow, ClassWindow): rows are children of its
/// transform; Init and Reposition lay them out one under another.
/// </summary>
public class ScrollTable : MonoBehaviour
{
	/// <summary>Height of one row.</summary>
	public float rowHeight = 1f;

	/// <summary>Adds a row made from the prefab (an empty object when there is none).</summary>
	public GameObject AddChild(GameObject prefab)
	{
		GameObject child = prefab != null ? Instantiate(prefab) : new GameObject("Row");
		child.transform.parent = transform;
		return child;
	}

	/// <summary>Width of one column (AddColumn).</summary>
	public float columnWidth = 1f;

	/// <summary>The index of the first row of each column.</summary>
	private readonly System.Collections.Generic.List<int> columnStarts = new System.Collections.Generic.List<int>();

	/// <summary>Starts a new column (MagWindow: three icons a column); the rows added after it are laid out beside the last.</summary>
	public void AddColumn()
	{
		columnStarts.Add(transform.childCount);
	}

	public void Init()
	{
		Reposition(true);
	}

	public void Reposition(bool immediate)
	{
		for (int i = 0; i < transform.childCount; ++i)
		{
			int column = columnStarts.FindLastIndex(start => start <= i);
			int row = column < 0 ? i : i - columnStarts[column];
			transform.GetChild(i).localPosition = new Vector3(columnWidth * System.Math.Max(column, 0), -rowHeight * row, 0f);
		}
	}

	/// <summary>The object holding the rows.</summary>
	public GameObject GetParentObj()
	{
		return gameObject;
	}

	/// <summary>Removes the rows.</summary>
	public void SMResetMonoBehaviourObject()
	{
		columnStarts.Clear();
		for (int i = transform.childCount - 1; i >= 0; --i)
		{
			Destroy(transform.GetChild(i).gameObject);
		}
	}

	/// <summary>Colours the rows by the scroll position (0 to 1); rows are plain objects here, with no colour to set.</summary>
	public void ScrollAllSetColor(float posPercent)
	{
	}
}
