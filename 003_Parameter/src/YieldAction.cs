using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Holds the request action a throttled CommHandler call sets, and posts an action to run after a
/// delay (on a host object kept across scenes).
/// </summary>
public class YieldAction : MonoBehaviour
{
	private static Action action;

	/// <summary>
	/// The action set last; the run posted for it takes it. A call within the wait replaces the one
	/// before it, so the runs posted for both send the later request once.
	/// </summary>
	public static Action Action
	{
		get { Action taken = action; action = null; return taken; }
	}

	private static YieldAction host;

	public static void SetAction(Action _action)
	{
		action = _action;
	}

	/// <summary>Runs _action after _delay seconds.</summary>
	public static void PostYieldAction(Action _action, float _delay)
	{
		if (host == null)
		{
			GameObject go = new GameObject("YieldAction");
			DontDestroyOnLoad(go);
			host = go.AddComponent<YieldAction>();
		}
		host.StartCoroutine(Post(_action, _delay));
	}

	private static IEnumerator Post(Action _action, float _delay)
	{
		yield return new WaitForSeconds(_delay);
		_action();
	}
}
