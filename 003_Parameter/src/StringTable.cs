using System.Collections.Generic;

namespace _PDefinition
{
	/// <summary>Categories of the string table.</summary>
	public enum STRING_CATEGORY
	{
		TUTORIAL_BG,
		MAG,
		EQUIPMENT_MOBILE_SUIT,
		SIMPLE,
		LOBBY_EQUIP,
	}
}

namespace PresetResource
{
	/// <summary>
	/// Texts by category and position, read from Resources' XML/STRING_TABLE in the built-in texts'
	/// form, each assigned "CATEGORY_POSITION"; a text it has not is empty.
	/// </summary>
	public static class StringTable
	{
		private const string PathStringTable = "XML/STRING_TABLE";

		private static readonly Dictionary<string, string[]> table = Load();

		private static Dictionary<string, string[]> Load()
		{
			Dictionary<string, string[]> loaded = new Dictionary<string, string[]>();
			ContentsDatabase.LoadBuiltInText(PathStringTable, loaded);
			return loaded;
		}

		public static string Get(_PDefinition.STRING_CATEGORY _category, int _index)
		{
			string[] text;
			return table.TryGetValue(_category + "_" + _index, out text) && text != null && text.Length > 0 ? text[0] : "";
		}
	}
}
