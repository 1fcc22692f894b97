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
		internal static GameServer server;

		/// <summary>The game server stand-in starts before any test, so Constant's URLs point at it.</summary>
		[System.Runtime.CompilerServices.ModuleInitializer]
		internal static void StartServer()
		{
			server = new GameServer();
			Environment.SetEnvironmentVariable("TALRERIA_SERVER_URL", server.BaseUrl);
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
			ContentsDatabase.ContentsArray.Clear();
			string requested = null;
			Action<string> onRequest = name => requested = name;
			EngineLoop.SceneRequested += onRequest;
			try
			{
				EngineLoop.LoadSceneNow("TitleScene");
				Assert.True(TestHost.RunUntil(() => requested != null));
				Assert.Equal("CharacterCreateScene", requested);
				Assert.NotEqual(0u, ReflectionHandler.Instance.UserNo);
				Assert.False(string.IsNullOrEmpty(ReflectionHandler.Instance.Token));
				foreach (var table in server.Contents.Information)
					Assert.True(ContentsDatabase.ContentsArray.ContainsKey(table.AssignID));
			}
			finally { EngineLoop.SceneRequested -= onRequest; }
		}
			[Fact]
		public void AWarningReplyOpensTheWarningDialogWhoseCancelGoesBackToTheTitle()
		{
			Reset();
			string requested = null;
			Action<string> onRequest = name => requested = name;
			EngineLoop.SceneRequested += onRequest;
			server.Force("Login", 200, (int)CommManager.ResultID.WarningExist);
			try
			{
				bool called = false;
				CommHandler.Instance.Login("warned", "", "", 0, "android", "1.0", 1, "", (r, l) => called = true);
				Assert.True(TestHost.RunUntil(() => DialogManager.Instance.CurrentDialog != null));
				Assert.False(called);
				Assert.Equal(DialogManager.ButtonID.YesNo, DialogManager.Instance.CurrentDialog.ButtonID);
				DialogManager.Instance.ButtonMessage(DialogManager.MsgNoButton);
				Assert.True(TestHost.RunUntil(() => requested != null));
				Assert.Equal("TitleScene", requested);
			}
			finally { server.Release("Login"); EngineLoop.SceneRequested -= onRequest; }
		}

		[Fact]
		public void AnHttpErrorShowsTheErrorWindowWithItsCode()
		{
			Reset();
			server.Force("CharaList", 503);
			try
			{
				CommHandler.Instance.GetCharaList(1, (r, l) => { });
				TextMesh code = CommHandler.Instance.transform.Find("WindowCommError/Code").GetComponent<TextMesh>();
				Assert.True(TestHost.RunUntil(() => code.gameObject.activeInHierarchy));
				Assert.Equal("CODE:503", code.text);
			}
			finally { server.Release("CharaList"); }
		}

		[Fact]
		public void OfTwoRequestsWithinTheWaitOnlyTheLaterIsSentAndOnce()
		{
			Reset();
			uint userNo = 0;
			CommHandler.Instance.Login("throttled-user", "", "", 0, "android", "1.0", 1, "", (r, l) => userNo = l.UserNo);
			Assert.True(TestHost.RunUntil(() => userNo != 0));

			CommHandler.Instance.GetMailList(0, 1, (r, l) => { });
			EngineLoop.Step();
			bool sent = false;
			CommHandler.Instance.SendMail(0, false, userNo, "A", "first", 0, (r, res) => sent = true);
			CommHandler.Instance.SendMail(0, false, userNo, "B", "second", 0, (r, res) => sent = true);
			Assert.True(TestHost.RunUntil(() => sent));
			EngineLoop.RunFor(1f);
			TestHost.RunUntil(() => false, 1);

			GetMailListResponse list = null;
			CommHandler.Instance.GetMailList(0, 1, (r, l) => list = l);
			Assert.True(TestHost.RunUntil(() => list != null));
			Assert.Equal(new[] { "B" }, list.mailListParamsSender.ConvertAll(m => m.subject));
		}
	}
}
