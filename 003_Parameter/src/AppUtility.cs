/// <summary>
/// Small checks shared by the screens.
/// </summary>
public static class AppUtility
{
	/// <summary>Logs the condition's text as an error when it does not hold.</summary>
	public static void Assert(bool _condition, string _message)
	{
		if (!_condition) UnityEngine.Debug.LogError("Assert: " + _message);
	}
}
