/*
 * Sends plain messages to the engine log and errors to its error log.
 */
using UnityEngine;

/// <summary>
/// Log helpers.
/// </summary>
public static class Log
{
	public static void WriteLine(string message)
	{
		Debug.Log(message);
	}

	public static void Error(string message)
	{
		Debug.LogError(message);
	}
}
