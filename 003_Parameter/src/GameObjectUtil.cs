using UnityEngine;

/// <summary>
/// Object helpers of the reward pop-up (ScratchGiftMessage).
/// </summary>
public static class GameObjectUtil
{
	/// <summary>A copy of the prefab, named, on that layer, under the parent.</summary>
	public static GameObject CreateGameObject(string _name, GameObject _prefab, int _layer, Transform _parent)
	{
		GameObject obj = Object.Instantiate(_prefab);
		obj.name = _name;
		obj.layer = _layer;
		obj.transform.parent = _parent;
		return obj;
	}
}
