/*
 * Looks prefabs up by category and name through one lazily created registry, caching each loaded
 * object under the key "category/name" so later calls reuse it.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 分類と名前でリソース(prefab)を引く. Resources/<分類>/<名前> が無い時は空のオブジェクトを置く.
/// </summary>
public class ResourceRegistry
{
	private static ResourceRegistry instance = null;

	private Dictionary<string, Resource> resources = new Dictionary<string, Resource>();

	public static ResourceRegistry Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new ResourceRegistry();
			}
			return instance;
		}
	}

	public Resource LoadResource(string _category, string _name)
	{
		string path = _category + "/" + _name;
		Resource resource;
		// A cached entry is loaded again when its object has been destroyed, since a destroyed
		// Unity object compares equal to null.
		if (!resources.TryGetValue(path, out resource) || resource.Data == null)
		{
			Object data = Resources.Load(path, typeof(GameObject));
			if (data == null)
			{
				// 無いモデルは空のプレースホルダ
				GameObject placeholder = new GameObject(_name);
				// Kept inactive in the scene; later calls with the same key return this same
				// object from the cache.
				placeholder.SetActive(false);
				data = placeholder;
			}
			resource = new Resource(data);
			resources[path] = resource;
		}
		return resource;
	}

	/// <summary>
	/// 読み込んだリソース
	/// </summary>
	public class Resource
	{
		public Object Data { get; private set; }

		public Resource(Object _data)
		{
			Data = _data;
		}
	}
}
