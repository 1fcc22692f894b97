/// <summary>
/// Text helpers for the windows.
/// </summary>
public static class TextFormatter
{
	/// <summary>
	/// The text cut to at most maxChars characters.
	/// </summary>
	public static string CutString(string text, int maxChars)
	{
		if (text == null || text.Length <= maxChars)
		{
			return text;
		}
		return text.Substring(0, maxChars);
	}
}
