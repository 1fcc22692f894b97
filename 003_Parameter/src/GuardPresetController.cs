using System;
using System.Collections.Generic;
using Parameter.Item;

/// <summary>
/// The character's guard parts (LobbyGuardEquipmentScene, CommGuardEquip): the item of each part
/// (head, body, arm, waist, leg) of each preset as equipped here, the check against equipping one
/// item twice, the post of a preset to the server (CommHandler.ChangeEquip) and its load from the
/// character's details.
/// </summary>
public static class GuardPresetController
{
	/// <summary>Parts a preset holds, in the order of ChangeEquip's items.</summary>
	public const int PartNum = 6;

	private static readonly List<Equipment[]> presets = new List<Equipment[]>();

	/// <summary>The parts of the preset of that index, made empty the first time.</summary>
	public static Equipment[] Get(int paletteIdx)
	{
		while (presets.Count <= paletteIdx)
		{
			Equipment[] parts = new Equipment[PartNum];
			for (int i = 0; i < PartNum; ++i) parts[i] = new Equipment();
			presets.Add(parts);
		}
		return presets[paletteIdx];
	}

	/// <summary>The part a list state stands for (HEAD to LEG: 0 to 4), -1 for the others.</summary>
	public static int PartIndex(ConstGuard.CandidateListState state)
	{
		int index = state - ConstGuard.CandidateListState.HEAD;
		return index >= 0 && index <= ConstGuard.CandidateListState.LEG - ConstGuard.CandidateListState.HEAD ? index : -1;
	}

	/// <summary>True when the item is already equipped on another part of the preset.</summary>
	public static bool IsDuplicateItem(int paletteIdx, long selectedEquipID, long equipID)
	{
		if (equipID == selectedEquipID) return false;
		foreach (Equipment part in Get(paletteIdx))
		{
			if (part.Enable && part.ItemNO == equipID) return true;
		}
		return false;
	}

	/// <summary>Puts the character's equipment (the server's equip slots 0 to 5) on the preset's parts; a slot of 0 is empty.</summary>
	public static void Load(int paletteIdx, Talreria.Common.O.Character.Equip equip)
	{
		ulong[] slots = equip == null ? new ulong[PartNum]
			: new[] { equip.equip_part0, equip.equip_part1, equip.equip_part2, equip.equip_part3, equip.equip_part4, equip.equip_part5 };
		Equipment[] parts = Get(paletteIdx);
		for (int i = 0; i < PartNum; ++i)
		{
			parts[i].Enable = slots[i] != 0;
			parts[i].ItemNO = (long)slots[i];
		}
	}

	/// <summary>Sends the preset's parts as the character's equipment.</summary>
	public static void PostData(int paletteIdx, Action<CommResult, Talreria.Common.O.Response.ChangeEquipResponse> callback = null)
	{
		Equipment[] parts = Get(paletteIdx);
		long[] items = new long[PartNum];
		for (int i = 0; i < PartNum; ++i) items[i] = parts[i].Enable ? parts[i].ItemNO : 0;
		CommHandler.Instance.ChangeEquip(LobbyScene.CharaNO, items[0], items[1], items[2], items[3], items[4], items[5], (result, response) =>
		{
			if (callback != null) callback(result, response);
		});
	}
}
