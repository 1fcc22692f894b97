/// <summary>
/// Settings shared across screens (ChipWindow): the PlayerPrefs keys.
/// </summary>
public static class General
{
	public static class PlayerPrefsKeys
	{
		/// <summary>How far the conversation-special chip tutorial has gone.</summary>
		public const string CONVERSATION_SP_TUTORIAL = "CONVERSATION_SP_TUTORIAL";
	}
}
