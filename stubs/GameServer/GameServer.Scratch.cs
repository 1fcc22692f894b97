// Part of the game server stand-in (GameServer.cs): the answers to the scratch and chip dictionary requests.
using System;
using System.Collections.Generic;
using Talreria.Common.O.Character;
using Talreria.Common.O.Response;

public sealed partial class GameServer
{
	private sealed partial class User
	{
		/// <summary>The dictionary chips this user has looked at (ChangeChipViewState).</summary>
		public List<long> ViewedChips = new List<long>();
	}

	/// <summary>
	/// The chip dictionary every user has: its categories (by id: 0 normal, 2 event, the client's
	/// order of dictionary categories), its chips (each with its category's bit) and presents left.
	/// </summary>
	private static readonly string[] ChipCategories = { "Normal", null, "Event" };
	private static readonly long[] DictionaryChips = { 1001, 1002, 2001 };
	private static readonly int[] DictionaryChipCategories = { 0, 0, 2 };
	private const int PresentRest = 1;

	/// <summary>The scratch list every user sees: one FUN scratch, with its ten-draw.</summary>
	private static readonly GachaCategory[] Scratches = { new GachaCategory { gachaNo = 1, gacha11No = 2, gachaName = "Scratch", gachaPrice = 100, gacha11Price = 1000 } };

	/// <summary>Answers the scratch and chip dictionary requests; false where the reply is not one of them.</summary>
	private bool FillScratch(Dictionary<string, string> form, Response reply, User user)
	{
		switch (reply)
		{
			case GetChipDictionaryResponse dictionary:
				dictionary.categories = new List<ChipDictionaryCategoryStruct>();
				for (int i = 0; i < ChipCategories.Length; i++)
					if (ChipCategories[i] != null) dictionary.categories.Add(new ChipDictionaryCategoryStruct { id = i, name = ChipCategories[i] });
				dictionary.chipList = new List<ChipDictionaryParam>();
				for (int i = 0; i < DictionaryChips.Length; i++)
					dictionary.chipList.Add(new ChipDictionaryParam { masterno = DictionaryChips[i], name = "Chip " + DictionaryChips[i], rarity = 1, categoryBit = 1 << DictionaryChipCategories[i] });
				dictionary.discover = DictionaryChips.Length;
				dictionary.newCount = NewChips(user).Count;
				dictionary.presentRest = PresentRest;
				break;
			case GetNewChipMasterNOsResponse newChips:
				newChips.newChipList = NewChips(user);
				newChips.newCount = newChips.newChipList.Count;
				newChips.discover = DictionaryChips.Length;
				newChips.presentRest = PresentRest;
				break;
			case CheckNewChipInfoResponse check:
				check.newChipList = NewChips(user);
				check.newCount = check.newChipList.Count;
				check.discover = DictionaryChips.Length;
				check.presentRest = PresentRest;
				break;
			case ChangeChipViewStateResponse _:
				// The form keeps one value per key: the last chip marked viewed.
				if (user != null && long.TryParse(Field(form, "masterNo[]"), out long viewed)) user.ViewedChips.Add(viewed);
				break;
			case GetGachaCategoryResponse gachaList:
				gachaList.gachaCategory = new List<GachaCategory>(Scratches);
				break;
			case DoGachaResponse draw:
				// The scratch's one or ten draw at its price in FUN: refused as short (282, the
				// client's scratch shortage) where the FUN held does not pay it, otherwise debited.
				// The items go into the pack of the character the form names.
				GachaCategory scratch = Array.Find(Scratches, s => Field(form, "gachaNo") == s.gachaNo.ToString() || Field(form, "gachaNo") == s.gacha11No.ToString());
				if (scratch == null)
				{
					reply.resultCode = 287;
					break;
				}
				long price = Field(form, "gachaNo") == scratch.gacha11No.ToString() ? scratch.gacha11Price : scratch.gachaPrice;
				if (user == null || user.Fun < price)
				{
					reply.resultCode = ACShort;
					break;
				}
				user.Fun -= (uint)price;
				draw.UpdateEnableFUNPoint = 1;
				draw.UpdateFUNPoint = (int)user.Fun;
				List<Talreria.Common.O.Item.CharaItemCommon> pack = Detail(user, Field(form, "charaNo")).itemsInPack;
				draw.gachaItemList = DrawnItems(Field(form, "gachaNo"), Field(form, "scrachTimeLimit"), pack.Count);
				pack.AddRange(draw.gachaItemList);
				break;
			case GetBoxGachaCategoryResponse boxList:
				boxList.boxGachaCategory = new List<BoxGachaCategory> { new BoxGachaCategory { boxGachaNo = 1, boxGachaName = "Box scratch", eventStartDate = DateTime.Now.AddDays(-1), eventEndDate = DateTime.Now.AddDays(1) } };
				break;
			case DoBoxGachaResponse boxDraw:
				boxDraw.boxGachaItemList = DrawnItems(Field(form, "gachaNo"), Field(form, "drawCount"), 0);
				break;
			default:
				return false;
		}
		return true;
	}

	/// <summary>The items of a draw: one per draw (at least one), numbered from the scratch number after the held ones.</summary>
	private static List<Talreria.Common.O.Item.CharaItemCommon> DrawnItems(string gachaNo, string times, int held)
	{
		int.TryParse(gachaNo, out int no);
		int.TryParse(times, out int count);
		List<Talreria.Common.O.Item.CharaItemCommon> items = new List<Talreria.Common.O.Item.CharaItemCommon>();
		for (int i = 0; i < Math.Max(1, count); i++)
			items.Add(new Talreria.Common.O.Item.CharaItemCommon { itemno = no * 1000 + held + i + 1, name = "Item " + (no * 1000 + held + i + 1), rarity = 1 });
		return items;
	}

	/// <summary>The dictionary chips the user has not looked at yet.</summary>
	private static List<long> NewChips(User user)
	{
		return new List<long>(Array.FindAll(DictionaryChips, no => user == null || !user.ViewedChips.Contains(no)));
	}
}
