using System;

/// <summary>
/// Equips a guard part (LobbyGuardEquipmentScene): puts the item on its part of the preset and sends
/// the preset (GuardPresetController.PostData).
/// </summary>
public class CommGuardEquip
{
	public CommGuardEquip(string sender, string receiver)
	{
	}

	public void Request(ConstGuard.CandidateListState state, long equipID, int paletteIdx, bool post, Action<CommResult, Talreria.Common.O.Response.ChangeEquipResponse> callback = null)
	{
		int part = GuardPresetController.PartIndex(state);
		if (part < 0) return;
		Parameter.Item.Equipment equipment = GuardPresetController.Get(paletteIdx)[part];
		equipment.Enable = true;
		equipment.ItemNO = equipID;
		if (post) GuardPresetController.PostData(paletteIdx, callback);
	}
}
