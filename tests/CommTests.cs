using System;
using System.Diagnostics;
using System.Threading;
using Talreria.Common.O.Response;
using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	public class CommTests
	{
		private static readonly GameServer server = StartServer();

		private static GameServer StartServer()
		{
			GameServer s = new GameServer();
			Environment.SetEnvironmentVariable("TALRERIA_SERVER_URL", s.BaseUrl);
			return s;
		}

		/// <summary>Runs frames in real time (the replies come over HTTP) until the condition holds.</summary>
		private static bool RunUntil(Func<bool> condition, double seconds = 10)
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

		private static void Reset()
		{
			Assert.NotNull(server);
			EngineLoop.Reset();
			EngineLoop.SceneNames = new System.Collections.Generic.List<string>(SceneDefine.SceneNames);
		}

		[Fact]
		public void TitleLogsInThroughCommHandlerAndGoesToCharacterCreationForANewUser()
		{
			Reset();
			string requested = null;
			Action<string> onRequest = name => requested = name;
			EngineLoop.SceneRequested += onRequest;
			try
			{
				EngineLoop.LoadSceneNow("TitleScene");
				Assert.True(RunUntil(() => requested != null));
				Assert.Equal("CharacterCreateScene", requested);
				Assert.NotEqual(0u, ReflectionHandler.Instance.UserNo);
				Assert.False(string.IsNullOrEmpty(ReflectionHandler.Instance.Token));
			}
			finally { EngineLoop.SceneRequested -= onRequest; }
		}
	}
}
