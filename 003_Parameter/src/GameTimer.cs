using UnityEngine;

/// <summary>
/// ゲーム内の時間（ミリ秒）
/// </summary>
public static class GameTimer
{
	/// <summary>
	/// 前のフレームからの経過（ミリ秒）
	/// </summary>
	public static float deltaTime
	{
		get { return Time.deltaTime * 1000.0f; }
	}
}
