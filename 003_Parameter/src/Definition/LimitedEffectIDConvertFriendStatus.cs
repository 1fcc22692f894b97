namespace Definition
{
	/// <summary>
	/// Relation value of a limited effect in the simple chip dictionary.
	/// </summary>
	public static class LimitedEffectIDConvertFriendStatus
	{
		/// <summary>
		/// No relation (-1, as None in the definition enums).
		/// </summary>
		public const int NONE = -1;
	}
}
