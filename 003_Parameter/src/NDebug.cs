/// <summary>
/// Debug log of the scratch widgets, written to the engine log.
/// </summary>
public static class NDebug
{
	public static void Log(object message)
	{
		UnityEngine.Debug.Log(message);
	}
}
