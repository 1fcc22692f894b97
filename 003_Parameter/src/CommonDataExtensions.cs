namespace Parameter
{
	/// <summary>
	/// What equipment lists read from an item (EquipPaletteParameter).
	/// </summary>
	public static class CommonDataExtensions
	{
		/// <summary>The status type of the item's equip information; None for an item without one.</summary>
		public static Definition.StatusType StatusType(this Item.CommonData item)
		{
			switch (item)
			{
				case Item.Weapon.BaseData weapon: return weapon.EquipInformation.StatusType;
				case Item.Chip.BaseData chip: return chip.EquipInformation.StatusType;
				case Item.Costume.BaseData costume: return costume.EquipInformation.StatusType;
				case Item.Parts.BaseData parts: return parts.EquipInformation.StatusType;
				case Item.Addon.BaseData addon: return addon.EquipInformation.StatusType;
				case Item.Stack.BaseData stack: return stack.EquipInformation.StatusType;
				case Item.WeaponCamouflage.BaseData camouflage: return camouflage.EquipInformation.StatusType;
			}
			return Definition.StatusType.None;
		}
	}
}
