/// <summary>Ruby (reading) tags in a text. The texts here carry none, so a text stays as it is.</summary>
public static class AssignTagUtil
{
	public static string ReplaceRuby(string _text)
	{
		return _text;
	}
}
