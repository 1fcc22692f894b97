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
		// Fills a [SerializeField] the way the scene file would.
		static void Wire(object target, string field, object value)
		{
			target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(target, value);
		}

		static object Part(Type owner, string name)
		{
			return Activator.CreateInstance(owner.GetNestedType(name, BindingFlags.NonPublic));
		}

		// Runs frames in real time (server replies come over HTTP) until the condition holds.
		static bool RunUntil(Func<bool> condition, double seconds = 10)
		{
			Stopwatch clock = Stopwatch.StartNew();
			while (!condition())
			{
				if (clock.Elapsed.TotalSeconds > seconds) return false;
				EngineLoop.Step();
				Thread.Sleep(2);
			}
			return true;
		}

		[Fact]
		public void BuyingACFromTheShopsACTabEndsUnpaidAtTheStoreStandIn()
		{
			EngineLoop.Reset();
			bool loggedIn = false;
			CommHandler.Instance.Login("acshop-user", "", "", 0, "android", "1.0", 1, "", (r, l) => loggedIn = true);
			Assert.True(RunUntil(() => loggedIn));

			// The shop scene's parts, as the scene file holds them.
			LobbyACShopScene scene = new GameObject("LobbyACShopScene").AddComponent<LobbyACShopScene>();
			object top = Part(typeof(LobbyACShopScene), "Top");
			GameObject[] windowTop = { new GameObject("top0"), new GameObject("top1") };
			top.GetType().GetField("windowTop").SetValue(top, windowTop);
			top.GetType().GetField("balloon").SetValue(top, new GameObject("balloon"));
			Wire(scene, "top", top);
			object shop = Part(typeof(LobbyACShopScene), "Shop");
			ACShopItemPackWindow window = new GameObject("ACShop").AddComponent<ACShopItemPackWindow>();
			window.View.UIRoot = new GameObject("UIRoot");
			window.View.UIRoot.SetActive(false);
			shop.GetType().GetField("windowACShop").SetValue(shop, window);
			Wire(scene, "shop", shop);
			Wire(scene, "guide", new GameObject("guide").AddComponent<LobbyGuide>());

			// The charge list window's parts, as its prefab holds them.
			ACChargeListWindow list = AppMain.getInstance().getWindow(Window.ID.CHARGE_AC).GetComponent<ACChargeListWindow>();
			Wire(list, "arksCash", new GameObject("arksCash").AddComponent<TextMesh>());
			Wire(list, "decideButton", new GameObject("Decide").AddComponent<UIButton>());
			Wire(list, "table", new GameObject("table").AddComponent<ScrollTable>());
			Wire(list, "scroll", new GameObject("scroll").AddComponent<UIScroll>());
			Wire(list, "scrollBar", new GameObject("scrollBar").AddComponent<ScrollBar>());

			// The footer's sub menu picks the AC tab: the shop window shows instead of the top menu.
			EngineLoop.Step();
			EngineLoop.Step();
			scene.ReceiveMessage("BarThisisOut", (int)Definition.TopSubMenu.Item2);
			Assert.True(window.View.UIRoot.activeSelf);
			Assert.False(windowTop[0].activeSelf);

			// Asking for AC starts the purchase: age registration, the monthly limit, the list.
			scene.ReqestAcAddMoney(0);
			Window age = AppMain.getInstance().getWindow(Window.ID.AGE_CONFIRM);
			Assert.True(RunUntil(() => age.transform.parent != null && age.transform.parent.name == "ACChargeManager"));
			age.Raise(Window.Event.DECIDE, new DateTime(1990, 1, 1));
			AppMain.getInstance().getWindow(Window.ID.AGE_ADD_TUTO).Raise(Window.Event.DECIDE);
			Assert.True(RunUntil(() => list.gameObject.activeSelf));

			long cash = PlayerStatus.ArksCash;
			list.MessageControl("Decide");
			Assert.Equal("ACCHARGE_ERROR_BILLINGFAILED", MyDebug.errorCodeMessage);
			Assert.Equal(cash, PlayerStatus.ArksCash);
		}
	}
}
