using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Delayed calls (ACChargeManager): runs an action after some seconds on the given object.
/// </summary>
public static class LeanTween
{
	private class Runner : MonoBehaviour
	{
		public IEnumerator Call(float delay, Action action)
		{
			yield return new WaitForSeconds(delay);
			action();
		}
	}

	public static void delayedCall(GameObject go, float delay, Action action)
	{
		Runner runner = go.GetOrAddComponent<Runner>();
		runner.StartCoroutine(runner.Call(delay, action));
	}
}
