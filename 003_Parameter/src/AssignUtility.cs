/// <summary>Texts by key or by assign ID. No text tables are loaded: a key stands for its text, an ID for "#ID".</summary>
public static class AssignUtility
{
	public static string GetLocalizedText(string _key)
	{
		return _key;
	}

	public static string GetAssignText(int _id)
	{
		return "#" + _id;
	}
}
