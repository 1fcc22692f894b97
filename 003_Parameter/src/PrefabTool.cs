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
		Vector3 pos = prefab.transform.localPosition;
		Quaternion rot = prefab.transform.localRotation;
		Vector3 scale = prefab.transform.localScale;
		instance.transform.parent = parent;
		instance.transform.localPosition = pos;
		instance.transform.localRotation = rot;
		instance.transform.localScale = scale;
		return instance;
	}
}
