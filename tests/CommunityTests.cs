using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	public class CommunityTests
	{
		static void Send(string message, object parameter = null)
		{
			EngineLoop.CurrentSceneRoot.GetComponent<Scene>().ReceiveMessage(message, parameter);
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

		/// <summary>Logs in again as the user of that login ID, staying in the scene shown.</summary>
		static void LogInAs(string loginID)
		{
			bool done = false;
			CommHandler.Instance.Login(loginID, "", "", 0, "android", "1.0", 1, "", (r, l) => done = true);
			Assert.True(TestHost.RunUntil(() => done));
		}

		/// <summary>Waits for the message box of that message and presses its button.</summary>
		static void Answer(string message, string button)
		{
			Assert.True(TestHost.RunUntil(() => DialogManager.Instance.CurrentDialog != null && DialogManager.Instance.CurrentDialog.Message.StartsWith(message)));
			Send(button);
		}

		[Fact]
		public void ATypedSearchFindsAnotherUserWhoAcceptsTheRequest()
		{
			string otherID = TestHost.TitleToLobby();
			uint other = SaveData.AccountData.Current.PlayerID;
			string loginID = OpenFromLobby("LobbyCommunityScene");
			uint me = SaveData.AccountData.Current.PlayerID;
			FriendListWindow window = EngineLoop.CurrentSceneRoot.GetComponentInChildren<FriendListWindow>(true);
			Send("CommunityFriend");
			Assert.True(TestHost.RunUntil(() => window.Categories.ContainsKey(FriendListWindow.FriendCategory.Area3)));

			// A search for a number nobody has finds no one, and its first row picks nothing.
			Send("Search", "99999");
			Assert.True(TestHost.RunUntil(() => window.SearchResult != null));
			Assert.Empty(window.SearchResult.search);
			Send("Found0");
			Assert.Null(DialogManager.Instance.CurrentDialog);

			// Found by the start of their character's name (the login ID): a number could also start another name.
			var before = window.SearchResult;
			Send("Search", otherID.Substring(0, 12));
			Assert.True(TestHost.RunUntil(() => window.SearchResult != before));
			Assert.Equal(other, (uint)Assert.Single(window.SearchResult.search).userno);
			Send("Found0");
			Answer("", DialogManager.MsgYesButton);
			Answer("FriendRequestComplete", DialogManager.MsgOkButton);

			// The other user finds the request among those received and accepts it.
			LogInAs(otherID);
			var sentBefore = window.Categories[FriendListWindow.FriendCategory.Area3];
			Send("Return");
			Send("CommunityFriend");
			Assert.True(TestHost.RunUntil(() => window.Categories[FriendListWindow.FriendCategory.Area3] != sentBefore));
			Assert.Equal(me, (uint)Assert.Single(window.Categories[FriendListWindow.FriendCategory.Area2].requestSummaries).userno);
			sentBefore = window.Categories[FriendListWindow.FriendCategory.Area3];
			Send("Received0");
			Send(DialogManager.MsgYesButton);
			Assert.True(TestHost.RunUntil(() => window.Categories[FriendListWindow.FriendCategory.Area3] != sentBefore));
			Assert.Equal(me, (uint)Assert.Single(window.Categories[FriendListWindow.FriendCategory.Area1].friendSummaries).userno);
			Assert.Empty(window.Categories[FriendListWindow.FriendCategory.Area2].requestSummaries);
		}

		[Fact]
		public void AMailAddressedToAPickedFriendReachesThemAndIsReadBackAndDeleted()
		{
			// Two users who are friends.
			string friendID = TestHost.TitleToLobby();
			uint friend = SaveData.AccountData.Current.PlayerID;
			string loginID = OpenFromLobby("LobbyCommunityScene");
			uint me = SaveData.AccountData.Current.PlayerID;
			bool asked = false, accepted = false;
			CommHandler.Instance.FriendRequest(0, friend, "", (r, res) => asked = true);
			Assert.True(TestHost.RunUntil(() => asked));
			LogInAs(friendID);
			CommHandler.Instance.FriendRequestReply(0, me, 1, (r, res) => accepted = true);
			Assert.True(TestHost.RunUntil(() => accepted));
			LogInAs(loginID);

			MailListWindow list = EngineLoop.CurrentSceneRoot.GetComponentInChildren<MailListWindow>(true);
			var unloaded = list.Mails;
			Send("CommunityMail");
			Assert.True(TestHost.RunUntil(() => list.gameObject.activeSelf && list.Mails != unloaded));
			Assert.Empty(list.Mails);

			Send("AddressBook");
			Assert.True(TestHost.RunUntil(() => list.friendSummary.Count == 1));
			Send("Friend0");
			Send("Title", "Hello");
			Send("Body", "First mail");
			Send("Send");
			Send(DialogManager.MsgYesButton);
			Answer("MailSendComplete", DialogManager.MsgOkButton);
			Assert.True(TestHost.RunUntil(() => list.nowWindow == ConstMail.WindowType.send && list.Mails.Count == 1));

			// The friend finds it among the mails received and reads it.
			LogInAs(friendID);
			Send("Receive");
			Assert.True(TestHost.RunUntil(() => list.nowWindow == ConstMail.WindowType.recieve && list.Mails.Count == 1));
			Assert.Equal("Hello", list.Mails[0].subject);
			Assert.Equal(me, (uint)list.Mails[0].userno);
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

		[Fact]
		public void AMailSentWithNoAddressPickedIsRefusedWithTheSendFailure()
		{
			OpenFromLobby("LobbyCommunityScene");
			MailListWindow list = EngineLoop.CurrentSceneRoot.GetComponentInChildren<MailListWindow>(true);
			var unloaded = list.Mails;
			Send("CommunityMail");
			Assert.True(TestHost.RunUntil(() => list.gameObject.activeSelf && list.Mails != unloaded));
			// The comm window's fade ends before the send, so its failure reply is taken.
			Assert.True(TestHost.RunUntil(() => !CommHandler.Instance.gameObject.activeSelf));
			Send("Title", "Hello");
			Send("Send");
			Send(DialogManager.MsgYesButton);
			Answer("MailSendError", DialogManager.MsgOkButton);
			Assert.Equal("0", CommTests.server.LastForms["SendMail"]["destUserNo"]);
		}

		[Fact]
		public void TheArksCardShowsTheUsersStoredCharacter()
		{
			OpenFromLobby("LobbyCommunityScene");
			ArksCardWindow card = EngineLoop.CurrentSceneRoot.GetComponentInChildren<ArksCardWindow>(true);
			Send("CommunityArksCard");
			Assert.True(TestHost.RunUntil(() => card.Card != null && card.Card.userno == SaveData.AccountData.Current.PlayerID));
			Assert.Equal(LobbyScene.CharaNO, card.Card.chara.charano);
		}

		/// <summary>
		/// The dictionary's categories are stored (anew on each return to its top), Seraphy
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
