// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	// A plain bundle: it holds the objects put in it by name; nothing is read from disk.
	public class AssetBundle : Object
	{
		readonly Dictionary<string, Object> m_Assets = new Dictionary<string, Object>();

		public Object mainAsset { get; set; }

		public void Add(string assetName, Object asset) { m_Assets[assetName] = asset; }

		public bool Contains(string name) { return m_Assets.ContainsKey(name); }

		public Object Load(string name) { return LoadAsset(name); }
		public Object Load(string name, Type type) { return LoadAsset(name, type); }

		public Object LoadAsset(string name)
		{
			Object o;
			return m_Assets.TryGetValue(name, out o) ? o : null;
		}

		public Object LoadAsset(string name, Type type)
		{
			Object o = LoadAsset(name);
			return o != null && type.IsInstanceOfType(o) ? o : null;
		}

		public T LoadAsset<T>(string name) where T : Object { return LoadAsset(name) as T; }
	}
}
