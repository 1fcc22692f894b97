// Part of the game server stand-in (GameServer.cs): the answers to the AC shop and AC purchase requests.
using System;
using System.Collections.Generic;
using Talreria.Common.O.Character;
using Talreria.Common.O.Response;

public sealed partial class GameServer
{
	private sealed partial class User
	{
		/// <summary>Birth year registered for purchases (0: none).</summary>
		public int BirthYear;
	}

	/// <summary>Monthly purchase limit of every user, in yen; the store stand-in never takes money, so nothing is paid.</summary>
	private const int MonthlyLimit = 5000;

	/// <summary>The AC shop's items: two priced in AC, two in FUN (one dearer than a new user's FUN).</summary>
	private static readonly List<ACShopItem> ShopItems = new List<ACShopItem>
	{
		new ACShopItem { Display = 1, MasterNo = 101, ItemName = "DriveRecovery", ACPrice = 50 },
		new ACShopItem { Display = 1, MasterNo = 102, ItemName = "ChipBoxExtend", ACPrice = 100 },
		new ACShopItem { Display = 1, MasterNo = 201, ItemName = "OperationRecovery", FunPrice = 100 },
		new ACShopItem { Display = 1, MasterNo = 202, ItemName = "ScapeDoll", FunPrice = 500 },
	};

	/// <summary>
	/// The result codes of a refused AC shop purchase: AC short, and FUN short, for which the client
	/// names no code of its own and answers every refusal alike: the AC shop's code for its other
	/// currency short.
	/// </summary>
	private const int ACShort = 282;
	private const int ShopCurrencyShort = 279;

	/// <summary>Answers the AC shop and AC purchase requests; false where the reply is not one of them.</summary>
	private bool FillACShop(Dictionary<string, string> form, Response reply, User user)
	{
		switch (reply)
		{
			case GetACShopItemListResponse list:
				list.acShopItem = new List<ACShopItem>(ShopItems);
				break;
			// An item priced in FUN is paid from the user's FUN (num of them), or refused when it is short.
			case PurchaseACShopItemResponse buy when user != null && FunItem(Field(form, "itemNo")) != null:
				int.TryParse(Field(form, "num"), out int num);
				long cost = FunItem(Field(form, "itemNo")).FunPrice * num;
				if (cost > user.Fun)
				{
					reply.resultCode = ShopCurrencyShort;
					break;
				}
				user.Fun -= (uint)cost;
				buy.num = (int)cost;
				buy.purchaseAmount = num;
				buy.updateEnableFUNPoint = 1;
				buy.updateFUNPoint = (int)user.Fun;
				break;
			// AC comes only from the app store, whose stand-in never takes money: no AC is held, so a
			// purchase paid with AC (category 3) is refused as AC short.
			case PurchaseACShopItemResponse _ when Field(form, "categoryId") == "3":
			case PurchaseChargedItemResponse _ when Field(form, "categoryId") == "3":
				reply.resultCode = ACShort;
				break;
			case SetAgeForPurchaseResponse age:
				if (user != null)
				{
					int.TryParse(Field(form, "birthYear"), out user.BirthYear);
					age.age = DateTime.Now.Year - user.BirthYear;
				}
				break;
			case GetChargeContentListResponse charge:
				charge.isRegisterAge = user != null && user.BirthYear != 0;
				charge.chargeContent = new List<ChargeContent> { new ChargeContent { ProductID = "ac_t100", ProductName = "ac_ExItem_0", AC = 100 } };
				break;
			case CheckPurchasedACByMonthResponse month:
				int.TryParse(Field(form, "payValue"), out int payValue);
				month.maxThisMonth = MonthlyLimit;
				month.isOver = payValue > MonthlyLimit;
				break;
			default:
				return false;
		}
		return true;
	}

	/// <summary>The AC shop's item of that number priced in FUN; null when there is none.</summary>
	private static ACShopItem FunItem(string itemNo)
	{
		return ShopItems.Find(i => i.FunPrice > 0 && i.MasterNo.ToString() == itemNo);
	}
}
