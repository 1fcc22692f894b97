/*
 * Covers equipment-side screens and services: scratch tile and button texts, buying AC with age
 * registration, the mag list's energy text, My Shop search and purchase forms, and the class
 * screen through to the lobby. Some tests wire components directly. Others log in through
 * TestHost, step the loop until a condition holds, and check the forms that CommTests.server
 * recorded.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	public class EquipTests
	{
		/// <summary>
		/// Each TextMesh gets its own GameObject, named after the field it is assigned to.
		/// </summary>
		static TextMesh Text(string name)
		{
			return new GameObject(name).AddComponent<TextMesh>();
		}

		[Fact]
		public void ScratchTilesShowTheCostInTensAndTheDrawCountUnderTheCap()
		{
			EngineLoop.Reset();
			ScratchData.Instance().scratchList.Clear();
			ScratchData.Instance().scratchList.Add(new Parameter.Scrach.ScrachList { Name = "Main", Price = 35, Type = 1 });
			ScratchData.Instance().priceData.mainFun = 100;
			GameWebAPI.RespDataMA_GetDiceM.DicData[0].drawFunMax = 250;

			ScratchShortcut shortcut = new GameObject("Shortcut").AddComponent<ScratchShortcut>();
			shortcut.icon = new GameObject("icon").AddComponent<AtlasSprite>();
			shortcut.frame = new GameObject("frame").AddComponent<AtlasSprite>();
			shortcut.funCount = Text("funCount");
			shortcut.SetUp(0);
			// The tile shows the price in tens, truncated, so 35 shows as ×3.
			Assert.Equal("×3", shortcut.funCount.text);

			ScratchButton button = new GameObject("Button").AddComponent<ScratchButton>();
			button.TextCount = Text("TextCount");
			button.ShowFunNumOfTimes();
			// The button text carries a maximum draw count of 2, given a main fun balance of 100,
			// a price of 35 and a drawFunMax of 250.
			Assert.Equal("作る回数 最大2回", button.TextCount.text);
		}
	


		[Fact]
		public void BuyingACRegistersTheAgeThenTheStoreStandInAnswersUnpaid()
		{
			TestHost.Login("ac-buyer");

			// The list window is taken before the manager opens, so the layer's window can be
			// compared to it later.
			ACChargeListWindow listWindow = TestHost.ChargeList();

			ACChargeManager manager = new GameObject("ACChargeManager").AddComponent<ACChargeManager>();
			bool succeeded = false, failed = false;
			// Open receives a success callback, a null second callback and a failure callback.
			// Only the first and the last are tracked.
			manager.Open(() => succeeded = true, null, () => failed = true);

			// No age yet: the registration window takes a birth month, its confirmation sends it.
			Window age = AppMain.getInstance().getWindow(Window.ID.AGE_CONFIRM);
			// RunUntil steps the loop until the age window has been parented under the manager,
			// and returns false if that never happens.
			Assert.True(TestHost.RunUntil(() => age.transform.parent == manager.transform));
			// The DECIDE event carries the birth date, and the tutorial window's DECIDE then
			// confirms it.
			age.Raise(Window.Event.DECIDE, new DateTime(2000, 4, 1));
			AppMain.getInstance().getWindow(Window.ID.AGE_ADD_TUTO).Raise(Window.Event.DECIDE);

			// Age kept, month under its limit: the list opens; deciding asks the store.
			Assert.True(TestHost.RunUntil(() => AppMain.getInstance().getLayer(new LayerMask()).GetComponent<ACChargeListWindow>() == listWindow));
			// The stored purchase age is the current year minus the birth year.
			Assert.Equal(DateTime.Now.Year - 2000, PlayerStatus.PurchaseAge);
			listWindow.MessageControl("Decide");
			// Deciding asks the store, which answers with a billing failure recorded as this error
			// code. The success callback has not been called.
			Assert.Equal("ACCHARGE_ERROR_BILLINGFAILED", MyDebug.errorCodeMessage);
			Assert.False(succeeded);

			// Closing the offline error window is what leads to Open's failure callback.
			AppMain.getInstance().getWindow(Window.ID.OFFLINE_ERROR).OnDelegateHandler(GameWindow.WM_CLOSE);
			Assert.True(TestHost.RunUntil(() => failed));
			Assert.False(succeeded);
		}
	

		[Fact]
		public void MagListShowsTheEnergyUntilTheMagIsFull()
		{
			EngineLoop.Reset();
			// The mag sits at 30 of 100 energy. The level text is expected to end in 5 with these
			// Lv values.
			PlayCharaManager.Mag mag = new PlayCharaManager.Mag { Energy = 30, MaxEnergy = 100, Lv = new[] { 4, 6 } };
			Global.PlayCharaManager.Mags[7] = mag;
			MagList list = new GameObject("MagList").AddComponent<MagList>();
			TextMesh magName = Text("magName");
			magName.font = new Font();
			TextMesh level = Text("textLevel"), energy = Text("textEnergy");
			// Wire sets each of MagList's named fields to the given component.
			TestHost.Wire(list, "magName", magName);
			TestHost.Wire(list, "textLevel", level);
			TestHost.Wire(list, "textEnergy", energy);
			TestHost.Wire(list, "magColor", new GameObject("magColor").AddComponent<AtlasSprite>());
			TestHost.Wire(list, "magColorFrame", new GameObject("magColorFrame").AddComponent<AtlasSprite>());
			TestHost.Wire(list, "meter", new GameObject("meter").AddComponent<AtlasSprite>());

			list.Setup(7);
			EngineLoop.Step();
			// After one step, the energy text shows Energy/MaxEnergy.
			Assert.Equal("30/100", energy.text);
			Assert.EndsWith(" 5", level.text);
			Assert.True(energy.gameObject.activeSelf);

			// Once the energy reaches the maximum, the next step hides the energy text.
			mag.Energy = 100;
			EngineLoop.Step();
			Assert.False(energy.gameObject.activeSelf);
		}

		[Fact]
		public void MyShopSearchSendsOnlyTheConditionsSetAndThePurchaseSendsTheExhibit()
		{
			TestHost.Login("myshop-user");

			CommManager.SearchMyShopItemParam search = new CommManager.SearchMyShopItemParam();
			// Only the name, rarity and maximum value are set. The element, minimum value and
			// grind stay unset and must be absent from the form.
			search.SetItemName("Saber");
			search.SetRarity(7);
			search.SetMaxValue(5000);
			bool searched = false;
			// FindType.Price is sent as sortType 2.
			CommHandler.Instance.SearchMyShopItem(1, search, (uint)LobbyMyShopScene.FindType.Price, (r, res) => searched = true);
			Assert.True(TestHost.RunUntil(() => searched));
			var form = CommTests.server.LastForms["SearchMyshopItem"];
			Assert.Equal("Saber", form["itemName"]);
			Assert.Equal("7", form["rarity"]);
			Assert.Equal("5000", form["maxValue"]);
			Assert.Equal("2", form["sortType"]);
			Assert.False(form.ContainsKey("elementName") || form.ContainsKey("minValue") || form.ContainsKey("grindValue"));

			// The comm window's close fade (0.3 s) ends first: a refusal reaches only a request that opened it.
			EngineLoop.RunFor(0.5f);
			// exhibitId is beyond the int range, so the form must carry the full long value
			// 12345678901.
			CommManager.PurchaseMyShopItemParam purchase = new CommManager.PurchaseMyShopItemParam { ownerUserNo = 9, exhibitId = 12345678901L, masterNo = 300, itemNo = 40, num = 2 };
			bool bought = false;
			CommHandler.Instance.PurchaseMyShopItem(1, purchase, (r, res) => bought = true);
			Assert.True(TestHost.RunUntil(() => bought));
			form = CommTests.server.LastForms["PurchaseMyShopItem"];
			Assert.Equal(new[] { "9", "12345678901", "300", "40", "2" }, new[] { form["ownerUserNo"], form["exhibitId"], form["masterNo"], form["itemNo"], form["num"] });
		}

		/// <summary>Opens the class screen from the lobby, with its parts as the engine stand-in builds them on load, once it shows the character's class; returns the class name label.</summary>
		static TextMesh ClassScene()
		{
			// The screen is opened at top.windowTop, and ClassName is found along the dotted child
			// path.
			return TestHost.Part<TextMesh>(TestHost.OpenScreen<LobbyClassScene>("top.windowTop"), "classData.statusData.ClassName");
		}

		[Fact]
		public void TheClassPickedIsSentAndTheScreenStartsFromTheCharactersClass()
		{
			// The character starts as a Hunter, which is the class the screen shows first.
			TestHost.TitleToLobby();
			TextMesh className = ClassScene();
			Assert.Equal("Hunter", className.text);

			// A pick, then cancel: back to the character's class; then a pick confirmed.
			EngineLoop.SendLine("Ranger 1");
			Assert.Equal("Ranger", className.text);
			// Cancelling drops the Ranger pick and shows the character's class again.
			EngineLoop.SendLine("BarCancel");
			Assert.Equal("Hunter", className.text);
			EngineLoop.RunFor(1);
			EngineLoop.SendLine("Force 1");
			EngineLoop.SendLine("GoLobby");
			// GoLobby leads back to the lobby scene at the menu top once the lobby info has
			// arrived.
			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "LobbyScene" && EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().LobbyInfo != null));
			Assert.Equal(SceneRequest.Lobby.ReturnToMenuTop, EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop);

			// The character list and the screen opened again hold the new class.
			Talreria.Common.O.Response.GetCharaListResponse list = null;
			// The second of running lets the comm window's close fade end before the next request.
			EngineLoop.RunFor(1);
			CommHandler.Instance.GetCharaList(1, (r, res) => list = res);
			Assert.True(TestHost.RunUntil(() => list != null));
			// Both the server's character list and a newly opened class screen now hold Force.
			Assert.Equal(Talreria.Common.O.Character.ClassType.Force, list.CharaList[0].classType);
			Assert.Equal("Force", ClassScene().text);
		}
	}
}
