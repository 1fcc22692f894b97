/*
 * Sets an object and, depth first, every descendant active or inactive, so each child's own flag
 * matches.
 */
using UnityEngine;

public partial class ImageSequenceSingleTexture : MonoBehaviour
{
	/// <summary>
	/// 子も含めて表示／非表示
	/// </summary>
	private void SetActiveRecursively(Transform target, bool active)
	{
		target.gameObject.SetActive(active);
		for (int i = 0; i < target.childCount; i++)
		{
			SetActiveRecursively(target.GetChild(i), active);
		}
	}
}
