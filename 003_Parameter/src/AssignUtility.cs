/// <summary>Texts by key, through Localization, or by assign ID, from the built-in texts ("#ID" when it has none).</summary>
public static class AssignUtility
{
	public static string GetLocalizedText(string _key)
	{
		return Localization.Instance.Get(_key);
	}

	public static string GetAssignText(int _id)
	{
		string[] text;
		return ContentsDatabase.BuiltInTextList.TryGetValue(_id.ToString(), out text) && text != null && text.Length > 0 ? text[0] : "#" + _id;
	}
}
