using System;
using System.Diagnostics;
using System.Threading;
using UnityEngine;

/// <summary>Runs the engine stand-in's frames in real time, as server replies come over HTTP.</summary>
internal static class TestHost
{
	/// <summary>Steps frames until the condition holds; false when the seconds run out first.</summary>
	public static bool RunUntil(Func<bool> condition, double seconds = 20)
	{
		Stopwatch clock = Stopwatch.StartNew();
		while (!condition())
		{
			if (clock.Elapsed.TotalSeconds > seconds) return false;
			EngineLoop.Step();
			Thread.Sleep(2);
		}
		return true;
	}
}
