// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Loads files from a folder: the setting UNITY_RESOURCES_PATH, else the first
	/// 003_Parameter/Resources found above the program's folder. Absent files give null.
	/// </summary>
	public static class Resources
	{
		public static string RootPath
		{
			get
			{
				string path = Environment.GetEnvironmentVariable("UNITY_RESOURCES_PATH");
				if (!string.IsNullOrEmpty(path)) return path;
				for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
				{
					string candidate = Path.Combine(d.FullName, "003_Parameter", "Resources");
					if (Directory.Exists(candidate)) return candidate;
				}
				return Path.Combine(Directory.GetCurrentDirectory(), "003_Parameter", "Resources");
			}
		}

		public static Object Load(string path) { return Load(path, typeof(Object)); }
		public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
		public static Object Load(string path, Type systemTypeInstance)
		{
			string full = Path.Combine(RootPath, path.Replace('\\', '/'));
			string dir = Path.GetDirectoryName(full);
			if (!Directory.Exists(dir)) return null;
			string file = Directory.GetFiles(dir, Path.GetFileName(full) + ".*").Where(f => !f.EndsWith(".meta")).OrderBy(f => f).FirstOrDefault();
			if (file == null) return null;
			Object asset;
			// Unlike Unity, files load as raw-byte TextAssets or as blank instances of the type,
			// and a GameObject prefab gives null.
			if (systemTypeInstance == typeof(Object) || systemTypeInstance == typeof(TextAsset)) asset = new TextAsset(File.ReadAllBytes(file));
			else if (typeof(Object).IsAssignableFrom(systemTypeInstance) && systemTypeInstance.GetConstructor(Type.EmptyTypes) != null && systemTypeInstance != typeof(GameObject)) asset = (Object)Activator.CreateInstance(systemTypeInstance);
			else return null;
			asset.name = Path.GetFileNameWithoutExtension(file);
			return asset;
		}
		/// <summary>
		/// Only the asset at path loads here, where Unity's LoadAll loads the whole folder.
		/// </summary>
		public static T[] LoadAll<T>(string path) where T : Object { T one = Load<T>(path); return one == null ? new T[0] : new[] { one }; }
	}
}
