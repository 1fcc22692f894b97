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

	/// <summary>Answers the AC shop and AC purchase requests; false where the reply is not one of them.</summary>
	private bool FillACShop(Dictionary<string, string> form, Response reply, User user)
	{
		switch (reply)
		{
			// AC comes only from the app store, whose stand-in never takes money: no AC is held, so a
			// purchase paid with AC (category 3) is refused as AC short (282).
			case PurchaseACShopItemResponse _ when Field(form, "categoryId") == "3":
			case PurchaseChargedItemResponse _ when Field(form, "categoryId") == "3":
				reply.resultCode = 282;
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
}
