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

		/// <summary>From the title to the lobby as a new user, then into the screen of that name.</summary>
		static void OpenFromLobby(string scene)
		{
			EngineLoop.Reset();
			EngineLoop.SceneNames = new System.Collections.Generic.List<string>(SceneDefine.SceneNames);
			PlayerPrefs.DeleteKey("TitleLoginID");
			DialogManager.Instance.Close();
			EngineLoop.LoadSceneNow("TitleScene");
			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName != "TitleScene"));
			if (EngineLoop.CurrentSceneName == "CharacterCreateScene")
			{
				for (int i = 0; i < 5; i++) Send("FooterNextButton");
			}
			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "LobbyScene" && EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().LobbyInfo != null));
			PlayerPrefs.DeleteKey("TitleLoginID");
			Send(scene);
			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == scene));
			EngineLoop.Step();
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
	
		[Fact]
		public void TheChipDictionaryFillsItsCategoriesAndSeraphyMarksTheNewChips()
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
		}
	}
}
