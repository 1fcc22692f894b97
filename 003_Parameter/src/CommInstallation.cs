/// <summary>
/// Puts a weapon or a chip into a slot of an equipment palette (LobbyPaletteEquipmentScene); the
/// palette reaches the server with MobilePaletteController.PostData.
/// </summary>
public class CommInstallation
{
	public CommInstallation(string sender, string receiver)
	{
	}

	/// <summary>The weapon of the palette numbered from 1.</summary>
	public void RequestEquipWeapon(int paletteNo, long weaponID)
	{
		Parameter.Item.Equipment weapon = MobilePaletteController.Get(paletteNo - 1).Weapon;
		weapon.Enable = true;
		weapon.ItemNO = weaponID;
	}

	/// <summary>The chip of one slot of the palette numbered from 1.</summary>
	public void RequestEquipChip(int paletteNo, int slot, long chipID)
	{
		Parameter.Item.Equipment chip = MobilePaletteController.Get(paletteNo - 1).Chip[slot];
		chip.Enable = true;
		chip.ItemNO = chipID;
	}
}
