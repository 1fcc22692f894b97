using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	public class GachaTests
	{
		static void Send(string message)
		{
			EngineLoop.CurrentSceneRoot.GetComponent<Scene>().ReceiveMessage(message);
		}

		/// <summary>A new user opens the scratch from the lobby; returns once its list is in and its communicating window has closed.</summary>
		static void OpenAsNewUser()
		{
			ScratchData.Instance().scratchList.Clear();
			TestHost.TitleToLobby();
			Send("LobbyGachanScene");
			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "LobbyGachanScene"));
			Assert.True(TestHost.RunUntil(() => ScratchData.Instance().scratchList.Count == 1));
			Assert.True(TestHost.RunUntil(() => !CommHandler.Instance.gameObject.activeSelf));
		}

		/// <summary>
		/// A new user (300 FUN) draws the scratch priced 100 from the lobby through its pay
		/// dialog; each reveal ends on its own; the server debits each draw and keeps its item, and
		/// refuses the fourth draw, which the screen shows as the shortage dialog.
		/// </summary>
		[Fact]
		public void ANewUserPaysThreeScratchDrawsAndIsRefusedTheFourth()
		{
			OpenAsNewUser();
			Assert.Equal(100u, ScratchData.Instance().priceData.mainFun);
			LobbyGachanScene scene = EngineLoop.CurrentSceneRoot.GetComponent<LobbyGachanScene>();
			Typedefine.State state = (Typedefine.State)typeof(LobbyGachanScene).GetField("state", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(scene);
			Send("ScratchButton");
			for (int draw = 1; draw <= 3; draw++)
			{
				Assert.True(TestHost.RunUntil(() => DialogManager.Instance.CurrentDialog != null));
				Assert.Equal("100フンで作成しますか", DialogManager.Instance.CurrentDialog.Message);
				Send(DialogManager.MsgYesButton);
				Assert.True(TestHost.RunUntil(() => InfoMain_100.Status.fun == 300 - 100 * draw));
				// No skip: the reveal shows the item and leaves for the result list by itself.
				Assert.True(TestHost.RunUntil(() => state.Current == 4));
				// The result window shows the drawn item in its first slot, of the slots the scene gives it.
				ScratchResultWindow window = EngineLoop.CurrentSceneRoot.GetComponentInChildren<ScratchResultWindow>(true);
				Assert.True(TestHost.RunUntil(() => window.objChipList.Length > 1 && window.objChipList[0].activeSelf));
				Assert.False(window.objChipList[1].activeSelf);
				Assert.Equal("Item " + (1000 + draw), MasterDataManager.Instance.GetItem(1000 + draw).name);
				Send("OneMoreButton");
			}
			Assert.True(TestHost.RunUntil(() => DialogManager.Instance.CurrentDialog != null));
			Send(DialogManager.MsgYesButton);
			Assert.True(TestHost.RunUntil(() => DialogManager.Instance.CurrentDialog != null && DialogManager.Instance.CurrentDialog.Message == "フンが足りません"));
			Assert.Equal(0, InfoMain_100.Status.fun);
			Send(DialogManager.MsgOkButton);
			EngineLoop.Step();
			Send("ReturnButton");
			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "LobbyScene"));
		}

		/// <summary>The 11 button asks the scratch's ten-draw at its own price; the server refuses it beyond the FUN held.</summary>
		[Fact]
		public void TheElevenButtonAsksTheTenDrawPriceAndIsRefusedBeyondTheFunHeld()
		{
			OpenAsNewUser();

			Send("Scratch11Button");
			Assert.True(TestHost.RunUntil(() => DialogManager.Instance.CurrentDialog != null));
			Assert.Equal("1000フンで作成しますか", DialogManager.Instance.CurrentDialog.Message);
			Send(DialogManager.MsgYesButton);
			Assert.True(TestHost.RunUntil(() => DialogManager.Instance.CurrentDialog != null && DialogManager.Instance.CurrentDialog.Message == "フンが足りません"));
			Assert.Equal("2", CommTests.server.LastForms["DoGacha"]["gachaNo"]);
			Assert.Equal("10", CommTests.server.LastForms["DoGacha"]["scrachTimeLimit"]);
			Send(DialogManager.MsgOkButton);
		}

		/// <summary>The result window opens one slot per drawn item and leaves the others shut.</summary>
		[Fact]
		public void TheResultWindowOpensOneSlotPerDrawnItem()
		{
			EngineLoop.Reset();
			ScratchResultWindow window = new GameObject("Result").AddComponent<ScratchResultWindow>();
			window.objChipList = new GameObject[3];
			window.iconNew = new GameObject[3];
			window.iconChip = new AtlasSprite[3];
			for (int i = 0; i < 3; i++)
			{
				window.objChipList[i] = new GameObject("Chip" + i);
				window.iconNew[i] = new GameObject("New" + i);
				window.iconChip[i] = new GameObject("Icon" + i).AddComponent<AtlasSprite>();
			}
			window.Setup(new List<Parameter.Item.CommonData> { new Parameter.Item.CommonData { ItemNO = 1001 }, new Parameter.Item.CommonData { ItemNO = 19 } });
			Assert.True(window.objChipList[0].activeSelf);
			Assert.True(window.objChipList[1].activeSelf);
			Assert.False(window.objChipList[2].activeSelf);
			Assert.False(window.iconNew[0].activeSelf);
		}
		/// <summary>A drawn item's pop-up names the item, fades in over the frames and then lets the tutorial go on (a radio ticket does not), waits and fades out.</summary>
		[Fact]
		public void TheGiftMessageNamesTheItemAndLetsTheTutorialGoOnOnceFadedIn()
		{
			EngineLoop.Reset();
			ScratchGiftMessage gift = new GameObject("Gift").AddComponent<ScratchGiftMessage>();
			TextMesh message = new GameObject("Message").AddComponent<TextMesh>();
			typeof(ScratchGiftMessage).GetField("itemIcon", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(gift, new GameObject("Icon").AddComponent<AtlasSprite>());
			typeof(ScratchGiftMessage).GetField("message", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(gift, message);
			gift.objEffectOtherItem = new GameObject("Effect");
			new GameObject("Glow").AddComponent<ItemIconEffect>().transform.SetParent(gift.objEffectOtherItem.transform);
			MasterDataManager.Instance.AddItems(new[] { new Talreria.Common.O.Item.CharaItemCommon { itemno = 7, name = "Potion" } });

			WGTutorialManager.Instance.CanNext = false;
			gift.SetupShowItem(new Parameter.Item.CommonData { ItemNO = 7, Type = Definition.Item.TypeID.RADIO });
			gift.StartFadeIN();
			EngineLoop.RunFor(2f);
			Assert.Equal("Rラジオのチケットをゲット！", message.text);
			Assert.False(WGTutorialManager.Instance.CanNext);

			gift.SetupShowItem(new Parameter.Item.CommonData { ItemNO = 7, Type = Definition.Item.TypeID.ITEM });
			Assert.Equal("Potionをゲット！", message.text);
			Assert.Equal(0f, message.color.a);
			gift.StartFadeIN();
			EngineLoop.RunFor(2f);
			Assert.Equal(1f, message.color.a);
			Assert.True(WGTutorialManager.Instance.CanNext);
			EngineLoop.RunFor(3f);
			Assert.Equal(1f, message.color.a);
			EngineLoop.RunFor(3f);
			Assert.Equal(0f, message.color.a);
		}
	}
}
