using UnityEngine;

/// <summary>
/// Small engine helpers.
/// </summary>
public static class UnityUtil
{
	/// <summary>
	/// True in a development build, where the debug logs are wanted.
	/// </summary>
	public static bool IsDebugBuild()
	{
		return Debug.isDebugBuild;
	}
}
