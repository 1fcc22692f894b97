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

		[Fact]
		public void BuyingACFromTheShopsACTabEndsUnpaidAtTheStoreStandIn()
		{
			TestHost.Login("acshop-user");

			// The shop scene with its parts, as the engine stand-in builds them on load; the shop window starts hidden.
			LobbyACShopScene scene = EngineLoop.LoadSceneNow("LobbyACShopScene").GetComponent<LobbyACShopScene>();
			GameObject[] windowTop = TestHost.Part<GameObject[]>(scene, "top.windowTop");
			ACShopItemPackWindow window = TestHost.Part<ACShopItemPackWindow>(scene, "shop.windowACShop");
			window.View.UIRoot.SetActive(false);

			ACChargeListWindow list = TestHost.ChargeList();

			// The footer's sub menu picks the AC tab: the shop window shows instead of the top menu.
			EngineLoop.Step();
			EngineLoop.Step();
			scene.ReceiveMessage("BarThisisOut", (int)Definition.TopSubMenu.Item2);
			Assert.True(window.View.UIRoot.activeSelf);
			Assert.False(windowTop[0].activeSelf);

			// Asking for AC starts the purchase: age registration, the monthly limit, the list.
			scene.ReqestAcAddMoney(0);
			Assert.True(TestHost.RunUntil(AgeRegistrationOpened));
			AppMain.getInstance().getWindow(Window.ID.AGE_CONFIRM).Raise(Window.Event.DECIDE, new DateTime(1990, 1, 1));
			AppMain.getInstance().getWindow(Window.ID.AGE_ADD_TUTO).Raise(Window.Event.DECIDE);
			Assert.True(TestHost.RunUntil(() => list.gameObject.activeSelf));

			long cash = PlayerStatus.ArksCash;
			list.MessageControl("Decide");
			Assert.Equal("ACCHARGE_ERROR_BILLINGFAILED", MyDebug.errorCodeMessage);
			Assert.Equal(cash, PlayerStatus.ArksCash);
		}

		[Fact]
		public void AnItemCostingMoreACThanHeldSendsNoPurchaseButOffersTheACPurchase()
		{
			TestHost.Login("consume-user");
			TestHost.ChargeList();
			PlayerStatus.ArksCash = 30;
			ACShopItemUIParameter item = new ACShopItemUIParameter { n32_PriceAC = 20, n32_BuyNum = 2, n32_RemainNum = 5, n32_Amount = 5,
				_n32ItemType = (uint)Definition.ShopItemType.CHARGED_ITEM, _strIDArray = new[] { (long)CommHandler.PURCHASE_CHARGE_ITEM_TYPE.HEALDRIVE } };

			// 2 x 20 AC with 30 held: the shortage popup comes instead of the request.
			ConsumeItemUtil.PurchaseChargedItemSequence(CommHandler.PURCHASE_CHARGE_ITEM_SCENE.ACSHOP, item, ACShopDialog.UseType.UseAC);
			Assert.Equal("ACが不足しています。", DialogManager.Instance.CurrentDialog.Message);

			// Its link starts the AC purchase; nothing was bought.
			DialogManager.Instance.ButtonMessage(DialogManager.MsgYesButton);
			Assert.True(TestHost.RunUntil(AgeRegistrationOpened));
			Assert.Equal(5, item.n32_RemainNum);
			Assert.Equal(30, PlayerStatus.ArksCash);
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
