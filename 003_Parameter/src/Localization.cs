using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

/// <summary>
/// ローカライズ文字列の管理
/// </summary>
public class Localization
{
	/// <summary>
	/// This is the key-to-text table that Get looks strings up in.
	/// </summary>
	private Dictionary<string, string> stringMap;

	private Localization()
	{
		// Resources の Localization (組み込みテキストと同じ形式) をアサイン文字列で引けるようにする
		stringMap = new Dictionary<string, string>();
		UnityEngine.TextAsset asset = UnityEngine.Resources.Load("Localization") as UnityEngine.TextAsset;
		if (asset == null)
		{
			return;
		}
		ContentsSerializer.TextBuiltIn.BuiltIn.Format format;
		using (MemoryStream stream = new MemoryStream(asset.bytes))
		{
			format = (ContentsSerializer.TextBuiltIn.BuiltIn.Format)new XmlSerializer(typeof(ContentsSerializer.TextBuiltIn.BuiltIn.Format)).Deserialize(stream);
		}
		foreach (ContentsSerializer.TextBuiltIn.BuiltIn.Information information in format.Information)
		{
			ContentsSerializer.TextBuiltIn.AssignString assign = information.Assign as ContentsSerializer.TextBuiltIn.AssignString;
			if (assign != null && information.Text != null && information.Text.Length > 0)
			{
				stringMap[assign.Param] = information.Text[0];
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

	/// <summary>
	/// This is the single shared instance. The private constructor means no other instance can be
	/// created.
	/// </summary>
	public static readonly Localization Instance = new Localization();
}
