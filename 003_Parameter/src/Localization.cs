/*
 * Loads the "Localization" built-in text table once, into one shared static instance, and maps
 * each key to the first string of its entry; Get returns the key itself when it is null or not in
 * the map.
 */
using System.Collections.Generic;

/// <summary>
/// ローカライズ文字列の管理
/// </summary>
public class Localization
{
	private Dictionary<string, string> stringMap;

	private Localization()
	{
		// Resources の Localization (組み込みテキストと同じ形式) をアサイン文字列で引けるようにする
		stringMap = new Dictionary<string, string>();
		Dictionary<string, string[]> texts = new Dictionary<string, string[]>();
		ContentsDatabase.LoadBuiltInText("Localization", texts);
		foreach (KeyValuePair<string, string[]> text in texts)
		{
			// Entries with no strings are skipped, so Get returns their keys unchanged.
			if (text.Value != null && text.Value.Length > 0)
			{
				stringMap[text.Key] = text.Value[0];
			}
		}
	}

	/// <summary>
	/// キーに対応する文字列を返す。無いキーはそのまま返す
	/// </summary>
	public string Get(string key)
	{
		string text;
		return key != null && stringMap.TryGetValue(key, out text) ? text : key;
	}

	public static readonly Localization Instance = new Localization();
}
