using UnityEngine;

/// <summary>
/// Log helpers.
/// </summary>
public static class LogUtil
{
	public static void logError(string message)
	{
		Debug.LogError(message);
	}
}
