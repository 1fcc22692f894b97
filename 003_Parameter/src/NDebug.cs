using UnityEngine;

/// <summary>
/// 開発用のログと検査
/// </summary>
public static class NDebug
{
	public static void Log(object message)
	{
		Debug.Log(message);
	}

	/// <summary>
	/// 条件が偽ならエラーを出す
	/// </summary>
	public static void Assert(bool condition, string message)
	{
		if (!condition)
		{
			Debug.LogError(message);
		}
	}
}
