// Part of the game server stand-in (GameServer.cs): the answers to the palette, equipment, mag, class and character detail requests.
using System;
using System.Collections.Generic;
using Talreria.Common.O.Character;
using Talreria.Common.O.Mag;
using Talreria.Common.O.Response;

public sealed partial class GameServer
{
	/// <summary>Mags a new character holds: as many as the client's copy of the login mags reads (MagList), numbered from 1.</summary>
	private const int StartMagNum = 3;

	/// <summary>Result code of a mag the character does not hold (the client's FAILED_MAG_NO_HAVE).</summary>
	private const int MagNoHave = 213;

	/// <summary>The mags of a new character.</summary>
	private static List<MagParam> StartMags()
	{
		List<MagParam> mags = new List<MagParam>();
		for (int i = 1; i <= StartMagNum; i++) mags.Add(new MagParam { itemNo = i });
		return mags;
	}

	/// <summary>Answers the palette, equipment, mag, class and character detail requests; false where the reply is not one of them.</summary>
	private bool FillEquipment(Dictionary<string, string> form, Response reply, User user)
	{
		switch (reply)
		{
			case ChangeMobilePaletteResponse _:
				if (user != null)
				{
					CharaDetailInfo detail = Detail(user, Field(form, "charaNo"));
					byte.TryParse(Field(form, "selectNo"), out byte select);
					List<Palette> palettes = detail.palettes;
					while (palettes.Count <= select) palettes.Add(new Palette());
					ulong.TryParse(Field(form, "weapon0"), out palettes[select].weapon);
					ulong.TryParse(Field(form, "slot[0]"), out palettes[select].chipslot0);
					ulong.TryParse(Field(form, "slot[1]"), out palettes[select].chipslot1);
					ulong.TryParse(Field(form, "slot[2]"), out palettes[select].chipslot2);
					ulong.TryParse(Field(form, "slot[3]"), out palettes[select].chipslot3);
					ulong.TryParse(Field(form, "slot[4]"), out palettes[select].chipslot4);
					detail.selectPaletteNo = select;
				}
				break;
			case ChangeEquipResponse _:
				if (user != null)
				{
					// item0..item5 go to the equipment slots of the same number; a negative number leaves its slot.
					CharaDetailInfo detail = Detail(user, Field(form, "charaNo"));
					if (detail.equip == null) detail.equip = new Equip();
					EquipPart(form, 0, ref detail.equip.equip_part0);
					EquipPart(form, 1, ref detail.equip.equip_part1);
					EquipPart(form, 2, ref detail.equip.equip_part2);
					EquipPart(form, 3, ref detail.equip.equip_part3);
					EquipPart(form, 4, ref detail.equip.equip_part4);
					EquipPart(form, 5, ref detail.equip.equip_part5);
				}
				break;
			case ChangeMagResponse _:
				// A mag the character holds, or 0 (none); any other item number is refused.
				long.TryParse(Field(form, "itemNo"), out long mag);
				if (mag != 0 && !Detail(user, Field(form, "charaNo")).mags.Exists(held => held.itemNo == mag))
					reply.resultCode = MagNoHave;
				break;
			case ChangeCharaJobResponse job:
				if (user != null)
				{
					// The character's class becomes the one sent, in its details and in the character list.
					CharaDetailInfo detail = Detail(user, Field(form, "charaNo"));
					int.TryParse(Field(form, "class"), out int jobClass);
					detail.mainClass = (ClassType)jobClass;
					CharaBasicInfo chara = user.Charas.Find(c => c.charano.ToString() == Field(form, "charaNo"));
					if (chara != null) chara.classType = detail.mainClass;
					job.palettes = detail.palettes;
				}
				break;
			case GetCharaInfoResponse info:
				info.charaDetailInfo = Detail(user, Field(form, "charaNo"));
				break;
			case GetMobileCharaInfoResponse mobileInfo:
				mobileInfo.charaDetailInfo = Detail(user, Field(form, "charaNo"));
				break;
			default:
				return false;
		}
		return true;
	}

	/// <summary>The equipment slot of ChangeEquip's item of that number, unless the item is negative (unchanged).</summary>
	private static void EquipPart(Dictionary<string, string> form, int index, ref ulong part)
	{
		if (long.TryParse(Field(form, "item" + index), out long item) && item >= 0) part = (ulong)item;
	}
}
