using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	public class ACShopTests
	{
		// True once the AC purchase has opened its age registration under the ACChargeManager object.
		static bool AgeRegistrationOpened()
		{
			GameObject manager = GameObject.Find("ACChargeManager");
			return manager != null && AppMain.getInstance().getWindow(Window.ID.AGE_CONFIRM).transform.parent == manager.transform;
		}

		static void Send(string message, object parameter = null)
		{
			EngineLoop.CurrentSceneRoot.GetComponent<Scene>().ReceiveMessage(message, parameter);
		}

		// From the lobby of a new user to the AC shop's tab (Item2: AC, Item3: FUN), once its list came.
		static ACShopItemPackWindow OpenShopTab(Definition.TopSubMenu tab)
		{
			TestHost.TitleToLobby();
			Send("LobbyACShopScene");
			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "LobbyACShopScene"));

			// The shop scene's parts, as the engine stand-in builds them on load.
			ACShopItemPackWindow window = TestHost.Part<ACShopItemPackWindow>(EngineLoop.CurrentSceneRoot.GetComponent<LobbyACShopScene>(), "shop.windowACShop");
			EngineLoop.Step();
			EngineLoop.Step();

			Send("BarThisisOut", (int)tab);
			Assert.True(TestHost.RunUntil(() => window.Items != null));
			return window;
		}

		[Fact]
		public void AnACTabItemShortOfACOffersTheACPurchaseWhichEndsUnpaidAtTheStore()
		{
			ACShopItemPackWindow window = OpenShopTab(Definition.TopSubMenu.Item2);
			ACChargeListWindow list = TestHost.ChargeList();
			ACShopItemUIParameter item = Array.Find(window.Items, i => i._strIDArray[0] == 101);
			Assert.Equal(50, item.n32_PriceAC);

			// No AC is held: item 101 sends no purchase but offers the AC purchase.
			Send("101");
			Assert.Equal("ACが不足しています。", DialogManager.Instance.CurrentDialog.Message);
			Send(DialogManager.MsgYesButton);
			Assert.True(TestHost.RunUntil(AgeRegistrationOpened));

			// The purchase's windows take the buttons: birth date, its confirm, the list's decide.
			Send("Decide", "1990-01-01");
			Send("Decide");
			Assert.True(TestHost.RunUntil(() => AppMain.getInstance().getLayer(new LayerMask()).GetComponent<ACChargeListWindow>() == list));
			Send("Decide");
			Assert.Equal("ACCHARGE_ERROR_BILLINGFAILED", MyDebug.errorCodeMessage);
			Assert.Equal(0, PlayerStatus.ArksCash);
			Assert.Equal(int.MaxValue, item.n32_RemainNum);

			// Closing the store's error hands the buttons back to the shop.
			Send("Close");
			Assert.False(GameObject.Find("ACChargeManager").GetComponent<ACChargeManager>().IsWindowShown);
		}

		[Fact]
		public void AFUNTabItemIsPaidFromTheUsersFUNAndTheShopReturnsToTheLobby()
		{
			ACShopItemPackWindow window = OpenShopTab(Definition.TopSubMenu.Item3);
			Assert.Equal(100, Array.Find(window.Items, i => i._strIDArray[0] == 201).n32_PriceFUN);

			Send("201");
			Assert.Equal("購入しますか？", DialogManager.Instance.CurrentDialog.Message);
			Send(DialogManager.MsgYesButton);
			Assert.True(TestHost.RunUntil(() => DialogManager.Instance.CurrentDialog != null && DialogManager.Instance.CurrentDialog.Message == "購入しました。"));
			Assert.Equal(200, ABGlobal.Account.FriendshipPoint);
			Send(DialogManager.MsgOkButton);

			// Return closes the top window first, then goes to the lobby's top, which shows the FUN left.
			Send("ReturnButton");
			Send("ReturnButton");
			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "LobbyScene" && EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().LobbyInfo != null));
			Assert.Equal(SceneRequest.Lobby.ReturnToTop, EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop);
			Assert.Equal(200u, EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().LobbyInfo.fun);
		}

		[Fact]
		public void AFUNTabItemDearerThanTheFUNHeldIsRefusedAndNothingIsPaid()
		{
			OpenShopTab(Definition.TopSubMenu.Item3);
			ABGlobal.Account.FriendshipPoint = 0;

			// 500 FUN with 300 held: the server refuses, no completion comes.
			Send("202");
			Send(DialogManager.MsgYesButton);
			Assert.True(TestHost.RunUntil(() => CommTests.server.LastForms.TryGetValue("PurchaseAcShopItem", out var form) && form["itemNo"] == "202"));
			Send("ReturnButton");
			Send("ReturnButton");
			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "LobbyScene" && EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().LobbyInfo != null));
			Assert.Equal(300u, EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().LobbyInfo.fun);
			Assert.Equal(0, ABGlobal.Account.FriendshipPoint);
		}

		[Fact]
		public void APremiumSetPaidWithACIsRefusedWhileTheStoreSoldNoAC()
		{
			TestHost.Login("premium-user");
			ACShopItemUIParameter set = new ACShopItemUIParameter { n32_RemainNum = 3, n32_Amount = 3, n32_BuyNum = 3,
				_strIDArray = new[] { (long)CommHandler.PURCHASE_CHARGE_ITEM_TYPE.PREMIUMSET_30DAY } };
			bool bought = false, finalized = false;
			ConsumeItemUtil.PurchasePremiumSetSequence(set, () => bought = true, () => finalized = true);
			DialogManager.Instance.ButtonMessage(DialogManager.MsgYesButton);

			// The server holds no AC for the user (the store stand-in sold none): the set is not bought.
			TestHost.RunUntil(() => finalized, 2);
			Assert.False(bought);
			Assert.Equal(3, set.n32_RemainNum);
		}
	}
}
