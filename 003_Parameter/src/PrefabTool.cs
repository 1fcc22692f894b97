/*
 * Clones a prefab component under a parent, keeping the prefab's local placement.
 */
using UnityEngine;

/// <summary>
/// プレハブの生成
/// </summary>
public static class PrefabTool
{
	/// <summary>
	/// prefabを複製してparentの下に置く（ローカルの位置・回転・拡縮はプレハブのまま）
	/// </summary>
	public static T instanceGameObj<T>(Transform parent, T prefab) where T : Component
	{
		T instance = Object.Instantiate(prefab);
		// Reparenting this way keeps the world pose, so the next lines restore the local values.
		instance.transform.parent = parent;
		instance.transform.localPosition = prefab.transform.localPosition;
		instance.transform.localRotation = prefab.transform.localRotation;
		instance.transform.localScale = prefab.transform.localScale;
		return instance;
	}
}
