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
		static TextMesh Text(string name)
		{
			return new GameObject(name).AddComponent<TextMesh>();
		}

		[Fact]
		public void ClassChangeShowsThePickAndKeepsItOnlyOnceConfirmed()
		{
			EngineLoop.Reset();
			GameObject go = new GameObject("ClassData");
			ClassStatusData status = go.AddComponent<ClassStatusData>();
			TextMesh className = Text("ClassName");
			TestHost.Wire(status, "ClassName", className);
			ClassData data = go.AddComponent<ClassData>();
			TestHost.Wire(data, "statusData", status);

			data.Reset();
			Assert.Equal("Hunter", className.text);
			data.SelectClass(Definition.ArksClass.Ranger);
			Assert.Equal("Ranger", className.text);
			data.Reset();
			Assert.Equal("Hunter", className.text);

			data.SelectClass(Definition.ArksClass.Force);
			data.SetClass();
			data.Reset();
			Assert.Equal("Force", className.text);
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
			Assert.Equal("×3", shortcut.funCount.text);

			ScratchButton button = new GameObject("Button").AddComponent<ScratchButton>();
			button.TextCount = Text("TextCount");
			button.ShowFunNumOfTimes();
			Assert.Equal("作る回数 最大2回", button.TextCount.text);
		}
	


		[Fact]
		public void BuyingACRegistersTheAgeThenTheStoreStandInAnswersUnpaid()
		{
			TestHost.Login("ac-buyer");

			ACChargeListWindow listWindow = TestHost.ChargeList();

			ACChargeManager manager = new GameObject("ACChargeManager").AddComponent<ACChargeManager>();
			bool succeeded = false, failed = false;
			manager.Open(() => succeeded = true, null, () => failed = true);

			// No age yet: the registration window takes a birth month, its confirmation sends it.
			Window age = AppMain.getInstance().getWindow(Window.ID.AGE_CONFIRM);
			Assert.True(TestHost.RunUntil(() => age.transform.parent == manager.transform));
			age.Raise(Window.Event.DECIDE, new DateTime(2000, 4, 1));
			AppMain.getInstance().getWindow(Window.ID.AGE_ADD_TUTO).Raise(Window.Event.DECIDE);

			// Age kept, month under its limit: the list opens; deciding asks the store.
			Assert.True(TestHost.RunUntil(() => AppMain.getInstance().getLayer(new LayerMask()).GetComponent<ACChargeListWindow>() == listWindow));
			Assert.Equal(DateTime.Now.Year - 2000, PlayerStatus.PurchaseAge);
			listWindow.MessageControl("Decide");
			Assert.Equal("ACCHARGE_ERROR_BILLINGFAILED", MyDebug.errorCodeMessage);
			Assert.False(succeeded);

			AppMain.getInstance().getWindow(Window.ID.OFFLINE_ERROR).OnDelegateHandler(GameWindow.WM_CLOSE);
			Assert.True(TestHost.RunUntil(() => failed));
			Assert.False(succeeded);
		}
	

		[Fact]
		public void MagListShowsTheEnergyUntilTheMagIsFull()
		{
			EngineLoop.Reset();
			PlayCharaManager.Mag mag = new PlayCharaManager.Mag { Energy = 30, MaxEnergy = 100, Lv = new[] { 4, 6 } };
			Global.PlayCharaManager.Mags[7] = mag;
			MagList list = new GameObject("MagList").AddComponent<MagList>();
			TextMesh magName = Text("magName");
			magName.font = new Font();
			TextMesh level = Text("textLevel"), energy = Text("textEnergy");
			TestHost.Wire(list, "magName", magName);
			TestHost.Wire(list, "textLevel", level);
			TestHost.Wire(list, "textEnergy", energy);
			TestHost.Wire(list, "magColor", new GameObject("magColor").AddComponent<AtlasSprite>());
			TestHost.Wire(list, "magColorFrame", new GameObject("magColorFrame").AddComponent<AtlasSprite>());
			TestHost.Wire(list, "meter", new GameObject("meter").AddComponent<AtlasSprite>());

			list.Setup(7);
			EngineLoop.Step();
			Assert.Equal("30/100", energy.text);
			Assert.EndsWith(" 5", level.text);
			Assert.True(energy.gameObject.activeSelf);

			mag.Energy = 100;
			EngineLoop.Step();
			Assert.False(energy.gameObject.activeSelf);
		}

		[Fact]
		public void ChipEquippedOnAPaletteIsKeptByTheServer()
		{
			TestHost.Login("palette-user");

			bool saved = false;
			CommHandler.Instance.ChangeMobilePalette(1, 2, 11, 0, 0, new ulong[] { 21, 22, 0, 0, 0 }, (r, res) => saved = true);
			Assert.True(TestHost.RunUntil(() => saved));

			Talreria.Common.O.Character.CharaDetailInfo detail = null;
			CommHandler.Instance.GetCharaInfo(1, (r, res) => detail = res.charaDetailInfo, null);
			Assert.True(TestHost.RunUntil(() => detail != null));
			Assert.Equal(2, detail.selectPaletteNo);
			Assert.Equal(11UL, detail.palettes[2].weapon);
			Assert.Equal(22UL, detail.palettes[2].chipslot1);
		}

		[Fact]
		public void MyShopSearchSendsOnlyTheConditionsSetAndThePurchaseSendsTheExhibit()
		{
			TestHost.Login("myshop-user");

			CommManager.SearchMyShopItemParam search = new CommManager.SearchMyShopItemParam();
			search.SetItemName("Saber");
			search.SetRarity(7);
			search.SetMaxValue(5000);
			bool searched = false;
			CommHandler.Instance.SearchMyShopItem(1, search, (uint)LobbyMyShopScene.FindType.Price, (r, res) => searched = true);
			Assert.True(TestHost.RunUntil(() => searched));
			var form = CommTests.server.LastForms["SearchMyshopItem"];
			Assert.Equal("Saber", form["itemName"]);
			Assert.Equal("7", form["rarity"]);
			Assert.Equal("5000", form["maxValue"]);
			Assert.Equal("2", form["sortType"]);
			Assert.False(form.ContainsKey("elementName") || form.ContainsKey("minValue") || form.ContainsKey("grindValue"));

			CommManager.PurchaseMyShopItemParam purchase = new CommManager.PurchaseMyShopItemParam { ownerUserNo = 9, exhibitId = 12345678901L, masterNo = 300, itemNo = 40, num = 2 };
			bool bought = false;
			CommHandler.Instance.PurchaseMyShopItem(1, purchase, (r, res) => bought = true);
			Assert.True(TestHost.RunUntil(() => bought));
			form = CommTests.server.LastForms["PurchaseMyShopItem"];
			Assert.Equal(new[] { "9", "12345678901", "300", "40", "2" }, new[] { form["ownerUserNo"], form["exhibitId"], form["masterNo"], form["itemNo"], form["num"] });
		}

		[Fact]
		public void ClassSceneOpensTheListAfterTheRefreshAndKeepsTheConfirmedPick()
		{
			TestHost.Login("class-user");

			// The scene with its parts, as the engine stand-in builds them on load; the top window starts hidden.
			LobbyClassScene scene = EngineLoop.LoadSceneNow("LobbyClassScene").GetComponent<LobbyClassScene>();
			GameObject windowTop = TestHost.Part<GameObject>(scene, "top.windowTop");
			windowTop.SetActive(false);
			TextMesh className = TestHost.Part<TextMesh>(scene, "classData.statusData.ClassName");

			Assert.True(TestHost.RunUntil(() => windowTop.activeSelf));
			Assert.Equal("Hunter", className.text);

			scene.ReceiveMessage("Force", "1");
			Assert.Equal("Force", className.text);
			scene.ReceiveMessage("GoLobby");
			scene.ReceiveMessage("Ranger", "1");
			Assert.Equal("Ranger", className.text);
			scene.ReceiveMessage("BarCancel");
			Assert.Equal("Force", className.text);
		}
	}
}
