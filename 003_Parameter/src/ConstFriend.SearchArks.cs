public static partial class ConstFriend
{
	/// <summary>
	/// The ARKS search's settings: ARKS players only, matched by name from the start of it, one
	/// page of ten.
	/// </summary>
	public static class SearchArks
	{
		public const uint KIND_ID_ONLY = 0;
		public const uint SEARCH_LEVEL_NAME = 0;
		public const uint ITEM_PER_PAGE = 10;
		public const uint MATCH_METHOD_TOP = 0;
	}
}
