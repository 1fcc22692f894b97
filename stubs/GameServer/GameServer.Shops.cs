// Part of the game server stand-in (GameServer.cs): the answers to the meseta and recycle shop, My Shop
// and receive counter requests, from the items and meseta each character holds (Detail).
using System;
using System.Collections.Generic;
using Talreria.Common.O.Character;
using Talreria.Common.O.Item;
using Talreria.Common.O.Response;

public sealed partial class GameServer
{
	private sealed partial class User
	{
		/// <summary>When the extreme pass and the login bonus were last given (UTC; MinValue: never).</summary>
		public DateTime ExtremePassGiven = DateTime.MinValue;
		public DateTime LoginBonusGiven = DateTime.MinValue;
	}

	/// <summary>Meseta a held item fetches per rarity star when sold, and what My Shop asks for it.</summary>
	private const long SalePricePerRarity = 100;
	private const long ExhibitPricePerRarity = 600;

	/// <summary>Seconds between two gifts of the extreme pass or the login bonus.</summary>
	private const uint GiveInterval = 24 * 60 * 60;

	/// <summary>The recycle shop's products: each trades that many held items for the product.</summary>
	private static readonly RecycleShopItem[] RecycleProducts =
	{
		new RecycleShopItem { productId = 1, item = new CharaItemCommon { masterno = 9001, name = "Recycled grinder", rarity = 1 }, num = 1, materialNum = 2 },
		new RecycleShopItem { productId = 2, item = new CharaItemCommon { masterno = 9002, name = "Recycled unit", rarity = 2 }, num = 1, materialNum = 3 },
	};

	/// <summary>The extreme pass the receive counter gives.</summary>
	private static readonly CharaItemCommon ExtremePass = new CharaItemCommon { masterno = 9100, name = "Extreme pass", rarity = 1 };

	/// <summary>Answers the shop and receive counter requests; false where the reply is not one of them.</summary>
	private bool FillShops(Dictionary<string, string> form, Response reply, User user)
	{
		switch (reply)
		{
			case SaleItemResponse _:
				// Each item sold leaves the pack and adds its price; one not held refuses the sale (210).
				CharaDetailInfo seller = Detail(user, Field(form, "charaNo"));
				List<CharaItemCommon> sold = Held(seller, form, "itemNo[{0}]");
				if (sold == null) { reply.resultCode = 210; break; }
				foreach (CharaItemCommon item in sold)
				{
					seller.itemsInPack.Remove(item);
					seller.meseta += SalePricePerRarity * Math.Max(1, (int)item.rarity);
				}
				break;
			case GetRecycleShopItemListResponse recycleList:
				recycleList.recycleShopItem = new List<RecycleShopItem>(RecycleProducts);
				recycleList.recycleConditionGroups = new List<RecycleConditionGroup>();
				break;
			case RecycleItemResponse _:
				// The items handed in must be held and number what the product takes (212 when too few).
				RecycleShopItem product = Array.Find(RecycleProducts, p => p.productId.ToString() == Field(form, "productId"));
				CharaDetailInfo detail = Detail(user, Field(form, "charaNo"));
				List<CharaItemCommon> materials = Held(detail, form, "list[{0}].itemNo");
				if (product == null || materials == null) { reply.resultCode = 210; break; }
				if (materials.Count < product.materialNum) { reply.resultCode = 212; break; }
				foreach (CharaItemCommon item in materials) detail.itemsInPack.Remove(item);
				for (int i = 0; i < product.num; i++) detail.itemsInPack.Add(Copy(product.item, NextItemNo(detail)));
				break;
			case SearchMyShopItemResponse search:
				search.itemList = Exhibits(user, form);
				break;
			case PurchaseMyShopItemResponse _:
				Purchase(form, reply, user, Detail(user, Field(form, "charaNo")));
				break;
			case GetExtremePassResponse pass:
				if (user == null) break;
				pass.giveInterval = GiveInterval;
				pass.giveResult = Give(ref user.ExtremePassGiven);
				// The pass given goes into the character's pack.
				CharaDetailInfo receiver = Detail(user, Field(form, "charaNo"));
				if (pass.giveResult == 1) receiver.itemsInPack.Add(Copy(ExtremePass, NextItemNo(receiver)));
				pass.gaveTime = (uint)new DateTimeOffset(user.ExtremePassGiven).ToUnixTimeSeconds();
				break;
			case GetMainLoginBonusResponse bonus:
				if (user == null) break;
				bonus.giveResult = Give(ref user.LoginBonusGiven);
				bonus.nextTime = (uint)new DateTimeOffset(user.LoginBonusGiven.AddSeconds(GiveInterval)).ToUnixTimeSeconds();
				break;
			default:
				return false;
		}
		return true;
	}

	/// <summary>The held items the form lists under that key (numbered from 0), or null when one is not held.</summary>
	private static List<CharaItemCommon> Held(CharaDetailInfo detail, Dictionary<string, string> form, string key)
	{
		List<CharaItemCommon> items = new List<CharaItemCommon>();
		for (int i = 0; form.ContainsKey(string.Format(key, i)); i++)
		{
			CharaItemCommon item = detail.itemsInPack.Find(h => h.itemno.ToString() == form[string.Format(key, i)] && !items.Contains(h));
			if (item == null) return null;
			items.Add(item);
		}
		return items;
	}

	/// <summary>A gift once per GiveInterval: 1 (given now, the time kept) or 2 (already given).</summary>
	private static uint Give(ref DateTime given)
	{
		if ((DateTime.UtcNow - given).TotalSeconds < GiveInterval) return 2;
		given = DateTime.UtcNow;
		return 1;
	}

	/// <summary>My Shop's exhibits: no request lists one, so every item another user's characters hold stands as one,
	/// filtered by the form's item name and rarity and ordered by price when sortType asks (2).</summary>
	private List<Talreria.Common.O.Shop.MyShopItemParam> Exhibits(User user, Dictionary<string, string> form)
	{
		List<Talreria.Common.O.Shop.MyShopItemParam> found = new List<Talreria.Common.O.Shop.MyShopItemParam>();
		foreach (KeyValuePair<string, User> owner in users)
		{
			if (!owner.Key.StartsWith("no:") || owner.Value == user) continue;
			foreach (CharaDetailInfo held in owner.Value.Details.Values)
				foreach (CharaItemCommon item in held.itemsInPack)
				{
					if (form.ContainsKey("itemName") && (item.name == null || !item.name.Contains(form["itemName"]))) continue;
					if (form.ContainsKey("rarity") && item.rarity.ToString() != form["rarity"]) continue;
					found.Add(new Talreria.Common.O.Shop.MyShopItemParam { ownerUserNo = (int)owner.Value.UserNo, exhibitId = item.itemno, price = Price(item), num = 1, item = item });
				}
		}
		if (Field(form, "sortType") == "2") found.Sort((a, b) => a.price.CompareTo(b.price));
		return found;
	}

	/// <summary>Buys an exhibit: refused when it is gone or fewer are left than asked (230) or the meseta is short (224);
	/// otherwise the meseta goes to its owner and the item into the buyer's pack.</summary>
	private void Purchase(Dictionary<string, string> form, Response reply, User user, CharaDetailInfo detail)
	{
		users.TryGetValue("no:" + Field(form, "ownerUserNo"), out User owner);
		int.TryParse(Field(form, "num"), out int num);
		CharaDetailInfo from = null;
		CharaItemCommon item = null;
		if (owner != null && owner != user)
			foreach (CharaDetailInfo held in owner.Details.Values)
			{
				item = held.itemsInPack.Find(h => h.itemno.ToString() == Field(form, "exhibitId"));
				if (item != null) { from = held; break; }
			}
		if (item == null || num != 1) { reply.resultCode = 230; return; }
		long total = Price(item) * num;
		if (detail.meseta < total) { reply.resultCode = 224; return; }
		from.itemsInPack.Remove(item);
		from.meseta += total;
		detail.meseta -= total;
		detail.itemsInPack.Add(Copy(item, NextItemNo(detail)));
	}

	/// <summary>What My Shop asks for an item.</summary>
	private static long Price(CharaItemCommon item)
	{
		return ExhibitPricePerRarity * Math.Max(1, (int)item.rarity);
	}

	/// <summary>A number no item of the pack has yet.</summary>
	private static long NextItemNo(CharaDetailInfo detail)
	{
		long next = 1;
		foreach (CharaItemCommon held in detail.itemsInPack) next = Math.Max(next, held.itemno + 1);
		return next;
	}

	private static CharaItemCommon Copy(CharaItemCommon item, long itemNo)
	{
		return new CharaItemCommon { itemno = itemNo, masterno = item.masterno, name = item.name, rarity = item.rarity, icon = item.icon, basevalue = item.basevalue };
	}
}
