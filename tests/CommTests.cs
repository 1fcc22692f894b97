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
		/// <summary>
		/// Internal and static so other test classes can reach it, as ACShopTests does with its
		/// LastForms.
		/// </summary>
		internal static GameServer server;

		/// <summary>The game server stand-in starts before any test, so Constant's URLs point at it.</summary>
		[System.Runtime.CompilerServices.ModuleInitializer]
		internal static void StartServer()
		{
			server = new GameServer();
			// A module initializer runs before any test in the module, so the variable is set
			// before game code can read it.
			Environment.SetEnvironmentVariable("TALRERIA_SERVER_URL", server.BaseUrl);
		}


		private static void Reset()
		{
			Assert.NotNull(server);
			EngineLoop.Reset();
			// A copy, so a scene list changed during a test leaves SceneDefine's own list as it
			// was.
			EngineLoop.SceneNames = new System.Collections.Generic.List<string>(SceneDefine.SceneNames);
		}

		[Fact]
		public void TitleLogsInThroughCommHandlerAndGoesToCharacterCreationForANewUser()
		{
			Reset();
			// Emptied first so the loop below shows that login itself filled the database with
			// every table the server offers.
			ContentsDatabase.ContentsArray.Clear();
			string requested = null;
			Action<string> onRequest = name => requested = name;
			// The event is static; the finally removes the handler so later tests' scene requests
			// do not land in this closure.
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
			// The forced Login reply carries WarningExist; the caller's callback must not run
			// until the dialog is answered.
			server.Force("Login", 200, (int)CommManager.ResultID.WarningExist);
			try
			{
				bool called = false;
				CommHandler.Instance.Login("warned", "", "", 0, "android", "1.0", 1, "", (r, l) => called = true);
				Assert.True(TestHost.RunUntil(() => DialogManager.Instance.CurrentDialog != null));
				Assert.False(called);
				Assert.Equal(DialogManager.ButtonID.YesNo, DialogManager.Instance.CurrentDialog.ButtonID);
				// No on the Yes/No warning requests the title scene instead of reaching the
				// caller.
				DialogManager.Instance.ButtonMessage(DialogManager.MsgNoButton);
				Assert.True(TestHost.RunUntil(() => requested != null));
				Assert.Equal("TitleScene", requested);
			}
			finally { server.Release("Login"); EngineLoop.SceneRequested -= onRequest; }
		}

		[Fact]
		public void TheWarningDialogsYesHandsTheWarningToTheCaller()
		{
			Reset();
			server.Force("Login", 200, (int)CommManager.ResultID.WarningExist);
			CommResult result = null;
			try
			{
				CommHandler.Instance.Login("warned-yes", "", "", 0, "android", "1.0", 1, "", (r, l) => result = r);
				Assert.True(TestHost.RunUntil(() => DialogManager.Instance.CurrentDialog != null));
			}
			finally { server.Release("Login"); }
			// The force is already released once the dialog is up; Yes hands on the reply that was
			// already received.
			DialogManager.Instance.ButtonMessage(DialogManager.MsgYesButton);
			Assert.True(TestHost.RunUntil(() => result != null));
			Assert.Equal(CommManager.ResultID.WarningExist, result.resultID);
		}

		[Fact]
		public void AMaintenanceReplyKeepsItsDialogOpenAfterTheCallbackAndItsOkGoesBackToTheTitle()
		{
			Reset();
			string requested = null;
			Action<string> onRequest = name => requested = name;
			EngineLoop.SceneRequested += onRequest;
			// A successful reply with result 0 that also carries the value 2; the dialog is
			// expected to show the text keyed MaintenanceType2.
			server.Force("CharaList", 200, 0, 2);
			try
			{
				bool called = false;
				CommHandler.Instance.GetCharaList(1, (r, l) => called = true);
				Assert.True(TestHost.RunUntil(() => called));
				// One more frame after the callback: the dialog must still be open then, and no
				// scene has been requested yet.
				EngineLoop.Step();
				Assert.Equal(AssignUtility.GetLocalizedText("MaintenanceType2"), DialogManager.Instance.CurrentDialog.Message);
				Assert.Null(requested);
				// OK closes the dialog and requests the title at once, with no further frames
				// needed.
				DialogManager.Instance.ButtonMessage(DialogManager.MsgOkButton);
				Assert.Null(DialogManager.Instance.CurrentDialog);
				Assert.Equal("TitleScene", requested);
			}
			finally { server.Release("CharaList"); EngineLoop.SceneRequested -= onRequest; }
		}

		[Fact]
		public void AnHttpErrorShowsTheErrorWindowWithItsCodeAndTheDialogsTextsAndItsYesGoesBackToTheTitle()
		{
			Reset();
			// The title runs with no saved TitleLoginID; the finally deletes it again so later
			// tests find none either.
			PlayerPrefs.DeleteKey("TitleLoginID");
			string requested = null;
			Action<string> onRequest = name => requested = name;
			EngineLoop.SceneRequested += onRequest;
			// A 503 on CharaList, which the title scene reaches: the error window shows the status
			// as CODE:503 and the API name GetCharaList.
			server.Force("CharaList", 503);
			try
			{
				Scene title = EngineLoop.LoadSceneNow("TitleScene").GetComponent<Scene>();
				TextMesh code = CommHandler.Instance.transform.Find("WindowCommError/Code").GetComponent<TextMesh>();
				Assert.True(TestHost.RunUntil(() => code.gameObject.activeInHierarchy && DialogManager.Instance.CurrentDialog != null));
				Assert.Equal("CODE:503", code.text);
				Assert.Equal("GetCharaList", CommHandler.Instance.transform.Find("WindowCommError/APIName").GetComponent<TextMesh>().text);
				Assert.Equal("タイトルへ戻る", DialogManager.Instance.CurrentDialog.Title);
				Assert.Equal("通信エラーが発生しました。[2]戻りますか？", DialogManager.Instance.CurrentDialog.Message);
				Assert.Equal(new[] { "Yes", "No" }, DialogManager.Instance.CurrentDialog.ButtonText);
				// Yes goes through the scene's message handler as a button press would; it
				// requests the title and hides the error window.
				title.ReceiveMessage("UIDialogYesButton");
				Assert.True(TestHost.RunUntil(() => requested != null));
				Assert.Equal("TitleScene", requested);
				Assert.False(code.gameObject.activeInHierarchy);
			}
			finally { server.Release("CharaList"); EngineLoop.SceneRequested -= onRequest; PlayerPrefs.DeleteKey("TitleLoginID"); }
		}

		[Fact]
		public void TheHttpErrorDialogsNoOnAScreenClosesTheErrorWindowAndSendsTheRequestAgain()
		{
			TestHost.TitleToLobby();
			// Only the quest list fails; the way to the lobby ran with normal replies.
			server.Force("GetQuestList", 503);
			Scene counter;
			try
			{
				counter = EngineLoop.LoadSceneNow("LobbyQuestScene").GetComponent<Scene>();
				Assert.True(TestHost.RunUntil(() => DialogManager.Instance.CurrentDialog != null));
			}
			finally { server.Release("GetQuestList"); }
			// The force was released before No, so the request sent again gets a normal reply and
			// questCounterInfo gets filled.
			counter.ReceiveMessage("UIDialogNoButton");
			Assert.Null(DialogManager.Instance.CurrentDialog);
			Assert.True(TestHost.RunUntil(() => counter.GetType().GetField("questCounterInfo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(counter) != null));
			Assert.False(CommHandler.Instance.transform.Find("WindowCommError").gameObject.activeInHierarchy);
		}

		[Fact]
		public void OkDoesNothingOnTheMailSendConfirmAndNoClosesItSoTheNextLineReachesTheScreen()
		{
			TestHost.TitleToLobby();
			// Each message is followed by one frame so the scene acts on it before the next one.
			Action<string> send = message =>
			{
				EngineLoop.CurrentSceneRoot.GetComponent<Scene>().ReceiveMessage(message);
				EngineLoop.Step();
			};
			send("LobbyCommunityScene");
			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "LobbyCommunityScene"));
			EngineLoop.Step();
			MailListWindow list = EngineLoop.CurrentSceneRoot.GetComponentInChildren<MailListWindow>(true);
			// The list's Mails before loading, so the wait below ends only once a new list has
			// arrived.
			var unloaded = list.Mails;
			send("CommunityMail");
			Assert.True(TestHost.RunUntil(() => list.gameObject.activeSelf && list.Mails != unloaded));
			// Addressed to the user's own player id and given a subject; Send then opens the
			// Yes/No confirm.
			send("Address:" + SaveData.AccountData.Current.PlayerID);
			send("Title:Declined");
			send("Send");
			DialogManager.BasePattern confirm = DialogManager.Instance.CurrentDialog;
			Assert.Equal(DialogManager.ButtonID.YesNo, confirm.ButtonID);
			// If no mail was sent so far, both lookups give null and Assert.Same still holds.
			server.LastForms.TryGetValue("SendMail", out var sentBefore);

			// OK is not a button of a Yes/No dialog: the confirm stays and nothing is sent.
			send(DialogManager.MsgOkButton);
			Assert.Same(confirm, DialogManager.Instance.CurrentDialog);
			send(DialogManager.MsgNoButton);
			Assert.Null(DialogManager.Instance.CurrentDialog);
			// Return closes the mail list; the unchanged SendMail form then shows the declined
			// mail never went out.
			send("Return");
			Assert.True(TestHost.RunUntil(() => !list.gameObject.activeSelf));
			server.LastForms.TryGetValue("SendMail", out var sentAfter);
			Assert.Same(sentBefore, sentAfter);
		}

		[Fact]
		public void AFailedRequestWhoseCommWindowWasHiddenStillReachesItsCaller()
		{
			Reset();
			// A failing result forced on Login, with the call's two trailing flags set; the
			// callback is waited for with a limit of 5.
			server.Force("Login", 200, (int)CommManager.ResultID.FAILED_ITEM_NOT_HAVING);
			try
			{
				CommResult got = null;
				CommHandler.Instance.Login("hidden-failure", "", "", 0, "android", "1.0", 1, "", (r, l) => got = r, true, true);
				Assert.True(TestHost.RunUntil(() => got != null, 5));
				Assert.Equal(CommManager.ResultID.FAILED_ITEM_NOT_HAVING, got.resultID);
			}
			finally { server.Release("Login"); }
		}

		[Fact]
		public void OfTwoRequestsWithinTheWaitOnlyTheLaterIsSentAndOnceButAfterAPauseBothGo()
		{
			Reset();
			uint userNo = 0;
			// Logging in first gives the user number the mails are addressed to.
			CommHandler.Instance.Login("throttled-user", "", "", 0, "android", "1.0", 1, "", (r, l) => userNo = l.UserNo);
			Assert.True(TestHost.RunUntil(() => userNo != 0));

			CommHandler.Instance.GetMailList(0, 1, (r, l) => { });
			EngineLoop.Step();
			bool sent = false;
			CommHandler.Instance.SendMail(0, false, userNo, "A", "first", 0, (r, res) => sent = true);
			// Two sends in a row within the wait: the server is expected to get only the later
			// one, B.
			CommHandler.Instance.SendMail(0, false, userNo, "B", "second", 0, (r, res) => sent = true);
			Assert.True(TestHost.RunUntil(() => sent));
			EngineLoop.RunFor(1f);
			// One game second passes, then RunUntil runs to its limit with a condition that never
			// holds, before the list is fetched.
			TestHost.RunUntil(() => false, 1);

			GetMailListResponse list = null;
			CommHandler.Instance.GetMailList(0, 1, (r, l) => list = l);
			Assert.True(TestHost.RunUntil(() => list != null));
			// Only B reached the server, and only once.
			Assert.Equal(new[] { "B" }, list.mailListParamsSender.ConvertAll(m => m.subject));

			// Past the wait, with the comm window closed (its object hidden), a request goes at once:
			// one right behind it does not replace it.
			EngineLoop.RunFor(2f);
			TestHost.RunUntil(() => false, 1);
			CommHandler.Instance.SendMail(0, false, userNo, "C", "third", 0, (r, res) => { });
			list = null;
			CommHandler.Instance.GetMailList(0, 1, (r, l) => list = l);
			Assert.True(TestHost.RunUntil(() => list != null));
			EngineLoop.RunFor(1f);
			TestHost.RunUntil(() => false, 1);
			list = null;
			CommHandler.Instance.GetMailList(0, 1, (r, l) => list = l);
			Assert.True(TestHost.RunUntil(() => list != null));
			// B from before and now C: the request right behind C did not drop it.
			Assert.Equal(new[] { "B", "C" }, list.mailListParamsSender.ConvertAll(m => m.subject));
		}

		[Fact]
		public void AFailedParameterDownloadHandsOnItsOwnErrorAndIsNotCached()
		{
			Reset();
			var comm = new GameObject("CommManager").AddComponent<CommManager>();
			// A fresh name on each run, so no earlier download of it can be in a cache.
			string name = "FailedParam" + Guid.NewGuid().ToString("N");
			server.Force(name, 503);
			try
			{
				CommResult got = null;
				byte[] cached = null;
				// Send2 takes a result callback and a buffer callback; on the 503 the result
				// callback gets FAILED_HTTP_ERROR and the buffer callback is expected never to
				// run.
				comm.Send2(server.BaseUrl + name, (r, buffer) => got = r, buffer => cached = buffer);
				Assert.True(TestHost.RunUntil(() => got != null));
				Assert.Equal(CommManager.ResultID.FAILED_HTTP_ERROR, got.resultID);
				Assert.Null(cached);
			}
			finally { server.Release(name); }
		}

		[Fact]
		public void TheMobileCharaInfoAndTheDataTransferLoginSendTheFieldsTheyAreGiven()
		{
			Reset();
			var comm = new GameObject("CommManager").AddComponent<CommManager>();
			// Older forms are removed so the wait below ends only on the forms of these two calls.
			server.LastForms.TryRemove("GetMobileCharaInfo", out _);
			server.LastForms.TryRemove("LoginForEsData", out _);
			comm.GetMobileCharaInfo(0, "android", "1.0", 7, "");
			comm.LoginForEsData("transfer-user", "", "", 0, "android", "1.0", 2);
			System.Collections.Generic.Dictionary<string, string> info = null, login = null;
			// The single & evaluates both lookups on every poll, so info and login are both
			// assigned when the wait ends.
			Assert.True(TestHost.RunUntil(() => server.LastForms.TryGetValue("GetMobileCharaInfo", out info) & server.LastForms.TryGetValue("LoginForEsData", out login)));
			Assert.Equal("7", info["charaNo"]);
			// Device, client version and ship number arrive as given, the ship number 2 as the
			// string "2".
			Assert.Equal(("android", "1.0", "2"), (login["device"], login["clientVersion"], login["shipNo"]));
		}
	}
}
