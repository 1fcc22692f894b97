// Part of the game server stand-in (GameServer.cs): the answers to the palette, mag and character detail requests.
using System;
using System.Collections.Generic;
using Talreria.Common.O.Character;
using Talreria.Common.O.Response;

public sealed partial class GameServer
{
	/// <summary>Answers the palette, mag and character detail requests; false where the reply is not one of them.</summary>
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
			case ChangeMagResponse _:
				if (user != null)
				{
					// The character's mag as ChangeMag set it (0: none).
					long.TryParse(Field(form, "itemNo"), out long mag);
					Detail(user, Field(form, "charaNo")).mags = mag == 0 ? new List<Talreria.Common.O.Mag.MagParam>() : new List<Talreria.Common.O.Mag.MagParam> { new Talreria.Common.O.Mag.MagParam { itemNo = mag } };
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
}
