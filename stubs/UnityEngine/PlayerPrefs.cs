// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Linq;

namespace UnityEngine
{
	/// <summary>Small saved settings, kept in PlayerPrefs.xml in the persistent data folder.</summary>
	public static class PlayerPrefs
	{
		private static Dictionary<string, string> values;
		private static string loadedFrom;

		private static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.xml"); } }

		private static Dictionary<string, string> Values
		{
			get
			{
				string path = FilePath;
				if (values != null && loadedFrom == path) return values;
				values = new Dictionary<string, string>();
				loadedFrom = path;
				if (File.Exists(path))
					foreach (XElement e in XDocument.Load(path).Root.Elements("pref")) values[(string)e.Attribute("key")] = e.Value;
				return values;
			}
		}

		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static void DeleteKey(string key) { Values.Remove(key); }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { return Values.TryGetValue(key, out string v) ? v : defaultValue; }
		public static void SetString(string key, string value) { Values[key] = value; }
		public static int GetInt(string key) { return GetInt(key, 0); }
		/// <summary>
		/// A key set with SetString("k", "5") reads as 5 here, while Unity keeps ints and strings
		/// apart and returns the default.
		/// </summary>
		public static int GetInt(string key, int defaultValue) { return Values.TryGetValue(key, out string v) && int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i : defaultValue; }
		public static void SetInt(string key, int value) { Values[key] = value.ToString(CultureInfo.InvariantCulture); }
		public static float GetFloat(string key) { return GetFloat(key, 0f); }
		public static float GetFloat(string key, float defaultValue) { return Values.TryGetValue(key, out string v) && float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : defaultValue; }
		public static void SetFloat(string key, float value) { Values[key] = value.ToString("R", CultureInfo.InvariantCulture); }

		/// <summary>
		/// Only this call writes the file, while Unity also saves on application quit.
		/// </summary>
		public static void Save()
		{
			XElement root = new XElement("prefs");
			foreach (KeyValuePair<string, string> kv in Values) root.Add(new XElement("pref", new XAttribute("key", kv.Key), kv.Value));
			new XDocument(root).Save(FilePath);
		}
	}
}
