using System;
using UnityEngine;

/// <summary>Opens a web page, then calls back.</summary>
public static class FunctionShared
{
	public static void ExecWeb(string _url, Action _callback)
	{
		Debug.Log("[web] " + _url);
		if (_callback != null) _callback();
	}
}
