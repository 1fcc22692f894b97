using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	public class ShopTests
	{
		static void Send(string message)
		{
			EngineLoop.CurrentSceneRoot.GetComponent<Scene>().ReceiveMessage(message);
			EngineLoop.Step();
		}

		static void Open(string screen)
		{
			Send(screen);
			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == screen));
			EngineLoop.Step();
		}

		/// <summary>Runs the lines as typed, each after the log shows the text expected of the one before; returns the log.</summary>
		static string Type(params string[] linesAndAwaited)
		{
			TextWriter console = Console.Out;
			StringWriter log = new StringWriter();
			Console.SetOut(log);
			try
			{
				for (int i = 0; i < linesAndAwaited.Length; i += 2)
				{
					int from = log.ToString().Length;
					Send(linesAndAwaited[i]);
					string awaited = linesAndAwaited[i + 1];
					Assert.True(TestHost.RunUntil(() => log.ToString().IndexOf(awaited, from, StringComparison.Ordinal) >= 0), "no \"" + awaited + "\" after " + linesAndAwaited[i] + ":\n" + log);
					// As a user types: the comm window has closed (a 0.3 s fade) before the next line.
					EngineLoop.RunFor(0.5f);
				}
			}
			finally { Console.SetOut(console); }
			return log.ToString();
		}

		/// <summary>A new user takes the extreme pass at the receive counter (it goes into the pack) and returns to the lobby.</summary>
		static void TakeExtremePass()
		{
			Open("LobbyReceiveCounterScene");
			Send("ExtremePass");
			Type("DecisionButton", "[counter] extreme pass: given");
			Send("ReturnButton");
			Send("ReturnButton");
			// Back in the lobby once it has its information again.
			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "LobbyScene" && EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().LobbyInfo != null));
			EngineLoop.RunFor(0.5f);
		}

		/// <summary>The receive counter gives the extreme pass once; asked again it answers already given.</summary>
		[Fact]
		public void TheReceiveCounterGivesTheExtremePassOnce()
		{
			TestHost.TitleToLobby();
			Open("LobbyReceiveCounterScene");
			Send("ExtremePass");
			Type("DecisionButton", "[counter] extreme pass: given,", "DecisionButton", "[counter] extreme pass: already given");
		}

		/// <summary>An item held is sold for meseta at the meseta shop, and is gone after.</summary>
		[Fact]
		public void TheMesetaShopSellsAHeldItemForMeseta()
		{
			TestHost.TitleToLobby();
			TakeExtremePass();
			Open("LobbyMesetaShopScene");
			Type("SaleItem", "item 1: Extreme pass");
			string log = Type("1", "[shop] selected: 1", "DecisionButton", "[shop] meseta 1100");
			Assert.Contains("[shop] sale of 1: SUCCESS", log);
			Assert.Contains("[shop] sale of 1: FAILED_ITEM_NOT_HAVING", Type("1", "[shop] selected: 1", "DecisionButton", "[shop] sale of 1:"));
		}

		/// <summary>The recycle shop lists the server's products and refuses a trade with fewer items than the product takes.</summary>
		[Fact]
		public void TheRecycleShopRefusesATradeShortOfItems()
		{
			TestHost.TitleToLobby();
			TakeExtremePass();
			Open("LobbyMesetaShopScene");
			Type("Recycle", "item 1: Extreme pass");
			string log = Type("1", "[shop] product: Recycled grinder", "1", "[shop] selected: 1", "DecisionButton", "[shop] recycle for Recycled grinder:");
			Assert.Contains("[shop] recycle for Recycled grinder: FAILED_ILLEGAL_MATERIAL_NUM", log);
		}

		/// <summary>My Shop finds another user's item and buys it (the search then finds one fewer); a search of another rarity finds none.</summary>
		[Fact]
		public void MyShopSearchesBuysAnotherUsersItemAndFindsNoneOfAnotherRarity()
		{
			TestHost.TitleToLobby();
			TakeExtremePass();
			TestHost.TitleToLobby();
			Open("LobbyMyShopScene");
			Send("PurchaseButton");
			int found = Found(Type("SearchButton", " found"), 1);
			Assert.True(found > 0);
			string log = Type("0", " meseta", "DecisionButton", " found");
			Assert.Matches(@"\[myshop\] purchase of .*: SUCCESS", log);
			Assert.Equal(found - 1, Found(log, 1));
			Send("ReturnButton");
			Send("RarityUpButton");
			Assert.Equal(0, Found(Type("SearchButton", " found"), 2));
		}

		/// <summary>The number of exhibits the last search of that rarity in the log found.</summary>
		static int Found(string log, int rarity)
		{
			System.Text.RegularExpressions.MatchCollection searches = System.Text.RegularExpressions.Regex.Matches(log, @"\[myshop\] search rarity " + rarity + @": (\d+) found");
			Assert.NotEmpty(searches);
			return int.Parse(searches[searches.Count - 1].Groups[1].Value);
		}
	}
}
