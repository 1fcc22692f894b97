using System;
using System.Collections.Generic;
using Parameter.Item;

/// <summary>
/// The character's equipment palettes (LobbyPaletteEquipmentScene, CommInstallation): the weapon and
/// chip slots of each palette as equipped here, checks against equipping one item twice, the post
/// of a palette to the server (CommHandler.ChangeMobilePalette) and the load of the character's
/// palettes from its details.
/// </summary>
public static class MobilePaletteController
{
	/// <summary>Chip slots a palette sends (the request's slot[0..4]).</summary>
	public const int ChipSlotNum = 5;

	private static readonly List<EquipmentPalette> presets = new List<EquipmentPalette>();

	/// <summary>The palette of that index, made empty the first time.</summary>
	public static EquipmentPalette Get(int paletteIdx)
	{
		while (presets.Count <= paletteIdx) presets.Add(new EquipmentPalette());
		return presets[paletteIdx];
	}

	/// <summary>The palettes as equipped now.</summary>
	public static List<EquipmentPalette> GetCachePresets()
	{
		return presets;
	}

	/// <summary>The character's palettes as the server keeps them replace those equipped here; an item number of 0 is an empty slot.</summary>
	public static void Load(List<Talreria.Common.O.Character.Palette> palettes)
	{
		presets.Clear();
		for (int i = 0; palettes != null && i < palettes.Count; ++i)
		{
			Talreria.Common.O.Character.Palette kept = palettes[i];
			EquipmentPalette palette = Get(i);
			ulong[] chips = { kept.chipslot0, kept.chipslot1, kept.chipslot2, kept.chipslot3, kept.chipslot4 };
			palette.Weapon.Enable = kept.weapon != 0;
			palette.Weapon.ItemNO = (long)kept.weapon;
			for (int slot = 0; slot < ChipSlotNum; ++slot)
			{
				palette.Chip[slot].Enable = chips[slot] != 0;
				palette.Chip[slot].ItemNO = (long)chips[slot];
			}
		}
	}

	/// <summary>True when the chip is already in another slot of the palette.</summary>
	public static bool IsDuplicateChip(int paletteIdx, long selectedChipID, long chipID)
	{
		if (chipID == selectedChipID) return false;
		foreach (Equipment chip in Get(paletteIdx).Chip)
		{
			if (chip.Enable && chip.ItemNO == chipID) return true;
		}
		return false;
	}

	/// <summary>True when the weapon is already the palette's weapon.</summary>
	public static bool IsDuplicateWeapon(int paletteIdx, long weaponID)
	{
		Equipment weapon = Get(paletteIdx).Weapon;
		return weapon.Enable && weapon.ItemNO == weaponID;
	}

	/// <summary>Sends the palette (its weapon and chip slots) as the character's chosen one.</summary>
	public static void PostData(int paletteIdx, Dictionary<long, uint> changeFavoriteList, Action<CommResult, Talreria.Common.O.Response.ChangeMobilePaletteResponse> callback = null)
	{
		EquipmentPalette palette = Get(paletteIdx);
		ulong[] slot = new ulong[ChipSlotNum];
		for (int i = 0; i < ChipSlotNum; ++i)
		{
			slot[i] = palette.Chip[i].Enable ? (ulong)palette.Chip[i].ItemNO : 0;
		}
		ulong weapon = palette.Weapon.Enable ? (ulong)palette.Weapon.ItemNO : 0;
		CommHandler.Instance.ChangeMobilePalette(LobbyScene.CharaNO, (sbyte)paletteIdx, weapon, 0, 0, slot, (result, response) =>
		{
			if (callback != null) callback(result, response);
		});
	}
}
