using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using UnityEngine;
using Xunit;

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

	/// <summary>Fills a [SerializeField] the way the scene file would.</summary>
	public static void Wire(object target, string field, object value)
	{
		target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(target, value);
	}

	/// <summary>A part the scene file (the engine stand-in, on load) put in a field, by a path of field names such as "top.windowTop".</summary>
	public static T Part<T>(object owner, string path)
	{
		foreach (string field in path.Split('.'))
			owner = owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
		return (T)owner;
	}

	/// <summary>Opens a screen from the lobby by its menu message and waits until the window at that part path, which it shows once it has read the server's data, is shown.</summary>
	public static T OpenScreen<T>(string windowPath) where T : Component
	{
		EngineLoop.SendLine(typeof(T).Name);
		EngineLoop.Step();
		T screen = EngineLoop.CurrentSceneRoot.GetComponent<T>();
		GameObject window = Part<GameObject>(screen, windowPath);
		window.SetActive(false);
		Assert.True(RunUntil(() => window.activeSelf));
		return screen;
	}

	/// <summary>What the game logs to the console while the action runs.</summary>
	public static string Logged(Action run)
	{
		System.IO.TextWriter console = Console.Out;
		System.IO.StringWriter log = new System.IO.StringWriter();
		Console.SetOut(log);
		try { run(); }
		finally { Console.SetOut(console); }
		return log.ToString();
	}

	/// <summary>Logs in through CommHandler as the user of that login ID, on a fresh frame loop.</summary>
	public static void Login(string name)
	{
		EngineLoop.Reset();
		bool loggedIn = false;
		CommHandler.Instance.Login(name, "", "", 0, "android", "1.0", 1, "", (r, l) => loggedIn = true);
		Assert.True(RunUntil(() => loggedIn));
	}

	/// <summary>From the title to the lobby as a new user, who makes a character on the way; returns the user's login ID.</summary>
	public static string TitleToLobby()
	{
		EngineLoop.Reset();
		EngineLoop.SceneNames = new List<string>(SceneDefine.SceneNames);
		PlayerPrefs.DeleteKey("TitleLoginID");
		DialogManager.Instance.Close();
		EngineLoop.LoadSceneNow("TitleScene");
		Assert.True(RunUntil(() => EngineLoop.CurrentSceneName != "TitleScene"));
		if (EngineLoop.CurrentSceneName == "CharacterCreateScene")
		{
			for (int i = 0; i < 5; i++)
			{
				EngineLoop.CurrentSceneRoot.GetComponent<Scene>().ReceiveMessage("FooterNextButton");
				EngineLoop.Step();
			}
		}
		Assert.True(RunUntil(() => EngineLoop.CurrentSceneName == "LobbyScene" && EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().LobbyInfo != null));
		string loginID = PlayerPrefs.GetString("TitleLoginID");
		PlayerPrefs.DeleteKey("TitleLoginID");
		return loginID;
	}

	/// <summary>The charge list window, with the parts AppMain gives it as its prefab would.</summary>
	public static ACChargeListWindow ChargeList()
	{
		return AppMain.getInstance().getWindow(Window.ID.CHARGE_AC).GetComponent<ACChargeListWindow>();
	}
}
