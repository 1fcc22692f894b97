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
	/// <summary>Texts by category and position. No table is loaded here, so every text is empty.</summary>
	public static class StringTable
	{
		public static string Get(_PDefinition.STRING_CATEGORY _category, int _index)
		{
			return "";
		}
	}
}
