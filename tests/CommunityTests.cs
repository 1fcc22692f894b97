using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	public class CommunityTests
	{
		static void Send(string message)
		{
			EngineLoop.CurrentSceneRoot.GetComponent<Scene>().ReceiveMessage(message);
			EngineLoop.Step();
		}

		/// <summary>From the title to the lobby as a new user, then into the screen of that name; returns the user's login ID.</summary>
		static string OpenFromLobby(string scene)
		{
			string loginID = TestHost.TitleToLobby();
			Send(scene);
			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == scene));
			EngineLoop.Step();
			return loginID;
		}

		[Fact]
		public void AFriendRequestAcceptedFromTheReceivedListMakesBothFriends()
		{
			string loginID = OpenFromLobby("LobbyCommunityScene");
			uint me = SaveData.AccountData.Current.PlayerID;

			// Another user asks to be this one's friend; then this user logs in again.
			uint asker = 0, back = 0;
			bool asked = false;
			CommHandler.Instance.Login("friend-asker", "", "", 0, "android", "1.0", 1, "", (r, l) => asker = l.UserNo);
			Assert.True(TestHost.RunUntil(() => asker != 0));
			CommHandler.Instance.FriendRequest(0, me, "", (r, res) => asked = true);
			Assert.True(TestHost.RunUntil(() => asked));
			CommHandler.Instance.Login(loginID, "", "", 0, "android", "1.0", 1, "", (r, l) => back = l.UserNo);
			Assert.True(TestHost.RunUntil(() => back == me));

			FriendListWindow window = EngineLoop.CurrentSceneRoot.GetComponentInChildren<FriendListWindow>(true);
			Send("CommunityFriend");
			Assert.True(TestHost.RunUntil(() => window.Categories.ContainsKey(FriendListWindow.FriendCategory.Area3)));
			Assert.Equal(asker, (uint)window.Categories[FriendListWindow.FriendCategory.Area2].requestSummaries[0].userno);
			var sentBefore = window.Categories[FriendListWindow.FriendCategory.Area3];

			Send("Received0");
			Send(DialogManager.MsgYesButton);
			Assert.True(TestHost.RunUntil(() => window.Categories[FriendListWindow.FriendCategory.Area3] != sentBefore));
			Assert.Equal(asker, (uint)window.Categories[FriendListWindow.FriendCategory.Area1].friendSummaries[0].userno);
			Assert.Empty(window.Categories[FriendListWindow.FriendCategory.Area2].requestSummaries);
		}

		[Fact]
		public void AMailSentToOneselfIsListedReadBackAndDeleted()
		{
			OpenFromLobby("LobbyCommunityScene");
			MailListWindow list = EngineLoop.CurrentSceneRoot.GetComponentInChildren<MailListWindow>(true);
			var unloaded = list.Mails;
			Send("CommunityMail");
			Assert.True(TestHost.RunUntil(() => list.gameObject.activeSelf && list.Mails != unloaded));
			Assert.Empty(list.Mails);

			Send("Address:" + SaveData.AccountData.Current.PlayerID);
			Send("Title:Hello");
			Send("Body:First mail");
			Send("Send");
			Send(DialogManager.MsgYesButton);
			Assert.True(TestHost.RunUntil(() => DialogManager.Instance.CurrentDialog != null && DialogManager.Instance.CurrentDialog.ButtonID == DialogManager.ButtonID.OK));
			Send(DialogManager.MsgOkButton);
			Assert.True(TestHost.RunUntil(() => list.nowWindow == ConstMail.WindowType.send && list.Mails.Count == 1));

			Send("Receive");
			Assert.True(TestHost.RunUntil(() => list.nowWindow == ConstMail.WindowType.recieve && list.Mails.Count == 1));
			Assert.Equal("Hello", list.Mails[0].subject);
			Send("Mail0");
			Assert.True(TestHost.RunUntil(() => MailBodyItem.MasterNO == list.Mails[0].mailno && MailBodyItem.Mail.Body != null));
			Assert.Equal("First mail", MailBodyItem.Mail.Body.body);

			TestHost.RunUntil(() => false, 1.5);	// the read state's body request that follows
			// Leaving the mail screen sends the mails read; the list shows it read when it opens again.
			Send("Return");
			Assert.True(TestHost.RunUntil(() => !list.gameObject.activeSelf));
			TestHost.RunUntil(() => false, 1.5);
			Send("CommunityMail");
			Assert.True(TestHost.RunUntil(() => list.Mails.Count == 1 && list.Mails[0].readed == 1));

			Send("Check0");
			Send("Delete");
			Send(DialogManager.MsgYesButton);
			Assert.True(TestHost.RunUntil(() => list.Mails.Count == 0));
		}
	
		/// <summary>
		/// Job 22: the dictionary's categories are stored (anew on each return to its top), Seraphy
		/// marks the new chips, and a chip whose detail is looked at is sent and stops being new.
		/// </summary>
		[Fact]
		public void TheChipDictionaryMarksTheNewChipsAndAViewedChipStopsBeingNew()
		{
			OpenFromLobby("LobbyChipDictionaryScene");
			LobbyChipDictionaryScene dictionary = EngineLoop.CurrentSceneRoot.GetComponent<LobbyChipDictionaryScene>();
			object top = typeof(LobbyChipDictionaryScene).GetField("top", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(dictionary);
			System.Collections.Hashtable categories = (System.Collections.Hashtable)top.GetType().GetField("chipCategoryHash").GetValue(top);
			Assert.True(TestHost.RunUntil(() => categories.Count == 2));

			EBCommunicationDataResultUtil.I.GetAllCategory().SetChipNewMasterNO(9999);
			Send("Seraphy");
			Assert.True(TestHost.RunUntil(() => EBCommunicationDataResultUtil.I.GetAllCategory().NewMasterNOs.Count == 3));
			Assert.Equal(new long[] { 1001, 1002, 2001 }, EBCommunicationDataResultUtil.I.GetAllCategory().NewMasterNOs);

			// Back at the top the dictionary is asked for again and its categories are stored anew.
			Send("Return");
			Assert.True(TestHost.RunUntil(() => categories != top.GetType().GetField("chipCategoryHash").GetValue(top)));
			categories = (System.Collections.Hashtable)top.GetType().GetField("chipCategoryHash").GetValue(top);
			Assert.True(TestHost.RunUntil(() => categories.Count == 2));

			// The normal category's first chip is looked at: it is no longer new, here or on the server.
			Send("Normal");
			Send("1001");
			Assert.True(TestHost.RunUntil(() => !EBCommunicationDataResultUtil.I.GetAllCategory().NewMasterNOs.Contains(1001)));
			Send("Return");
			Send("Return");
			Send("Seraphy");
			Assert.True(TestHost.RunUntil(() => EBCommunicationDataResultUtil.I.GetAllCategory().NewMasterNOs.Count == 2));
			Assert.Equal(new long[] { 1002, 2001 }, EBCommunicationDataResultUtil.I.GetAllCategory().NewMasterNOs);
		}
	}
}
