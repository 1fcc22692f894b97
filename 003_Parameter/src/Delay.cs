/*
 * Runs an action once after a delay, on a coroutine of one hidden object that is made on first use
 * and kept across scene loads.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// 指定ミリ秒後に処理を呼ぶ
/// </summary>
public class Delay : MonoBehaviour
{
	private static Delay s_host;

	public static void Invoke(int milliseconds, Action action)
	{
		if (s_host == null)
		{
			s_host = new GameObject("Delay").AddComponent<Delay>();
			DontDestroyOnLoad(s_host.gameObject);
		}
		s_host.StartCoroutine(s_host.Wait(milliseconds, action));
	}

	private IEnumerator Wait(int milliseconds, Action action)
	{
		// The delay is in scaled seconds, so 1500 ms waits 1.5 seconds.
		yield return new WaitForSeconds(milliseconds / 1000.0f);
		action();
	}
}
