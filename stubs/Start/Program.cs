// The start: a stand-in for the Unity player, doing its part and no more. It loads the first
// scene (BootScene, or the scene named on the command line), runs the frame loop, and hands
// each line of standard input to the current scene as the button message of that name, with the
// value after a space as its parameter. With no TALRERIA_SERVER_URL setting it starts the game
// server stand-in and points the setting at it.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using UnityEngine;

public static class Program
{
	public static int Main(string[] args)
	{
		string first = "BootScene";
		bool fast = false;
		float seconds = float.PositiveInfinity;
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i] == "--fast") fast = true;
			else if (args[i] == "--seconds" && i + 1 < args.Length) seconds = float.Parse(args[++i], System.Globalization.CultureInfo.InvariantCulture);
			else first = args[i];
		}

		BlockingCollection<string> input = new BlockingCollection<string>();
		Thread reader = new Thread(() =>
		{
			string line;
			while ((line = Console.In.ReadLine()) != null) input.Add(line.Trim());
			input.CompleteAdding();
		}) { IsBackground = true };
		reader.Start();

		EngineLoop.SceneNames = new System.Collections.Generic.List<string>(SceneDefine.SceneNames);
		GameServer server = null;
		if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("TALRERIA_SERVER_URL")))
		{
			server = new GameServer();
			Environment.SetEnvironmentVariable("TALRERIA_SERVER_URL", server.BaseUrl);
			Console.WriteLine("[start] game server stand-in at " + server.BaseUrl);
		}

		EngineLoop.SceneRequested += name => Console.WriteLine("[start] scene requested: " + name);
		EngineLoop.SceneLoaded += name => Console.WriteLine("[start] scene loaded: " + name);

		GameObject host = new GameObject("DeadTime");
		UnityEngine.Object.DontDestroyOnLoad(host);
		host.AddComponent<DeadTime>();

		EngineLoop.LoadSceneNow(first);
		Stopwatch clock = Stopwatch.StartNew();
		float closedAt = -1f;
		while (!EngineLoop.QuitRequested && Time.time < seconds)
		{
			while (input.TryTake(out string message))
			{
				if (message.Length == 0) continue;
				Console.WriteLine("[start] message: " + message);
				EngineLoop.SendLine(message);
			}
			if (input.IsCompleted && closedAt < 0f) closedAt = Time.time;
			if (closedAt >= 0f && float.IsPositiveInfinity(seconds) && Time.time - closedAt > 10f) break;
			EngineLoop.Step();
			if (!fast)
			{
				int wait = (int)(Time.unscaledTime * 1000f - clock.ElapsedMilliseconds);
				if (wait > 0) Thread.Sleep(wait);
			}
		}
		if (server != null) server.Dispose();
		return 0;
	}
}
