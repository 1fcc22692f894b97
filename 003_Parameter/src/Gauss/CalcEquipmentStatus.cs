/*
 * Sums what one palette's equipment gives: the chips' HP and CP from CalcElementStatus, the
 * weapon's six attack bounds and its one attribute value, and the body, arm and leg add-ons' HP,
 * CP, defences and resists. Each slot goes through Find, which turns an enabled slot into its
 * inventory item of the wanted type; a slot it cannot resolve adds nothing.
 */
using Parameter.Player;

namespace Gauss
{
	/// <summary>
	/// Values the equipment gives: attack ranges and attribute of the palette's weapon, HP, CP,
	/// defences and resists of the three add-on units, and the palette's elements (CalcElementStatus).
	/// </summary>
	public class CalcEquipmentStatus
	{
		public Point Point { get; private set; }
		public Status Status { get; private set; }
		public Resist Resist { get; private set; }
		public Attribute Attribute { get; private set; }

		public int StrikeMin { get; private set; }
		public int StrikeMax { get; private set; }
		public int FireArmMin { get; private set; }
		public int FireArmMax { get; private set; }
		public int TechnicMin { get; private set; }
		public int TechnicMax { get; private set; }

		public CalcEquipmentStatus(Equipment _equipment, Amass _amass, Definition.ArksClass _arksClass, int _paletteIndex)
		{
			// The chip sums are the starting objects, so the add-on loop adds onto them instead of
			// replacing them.
			CalcElementStatus element = new CalcElementStatus(_equipment, _paletteIndex);
			Point = element.Point;
			Status = element.Status;
			Resist = element.Resist;
			Attribute = new Attribute();

			// With no usable weapon, the six attack bounds and every attribute stay 0.
			Parameter.Item.Weapon.BaseData weapon = Find<Parameter.Item.Weapon.BaseData>(_equipment, _equipment.Palette[_paletteIndex].Weapon);
			if (weapon != null)
			{
				StrikeMin = weapon.Spec.StrikeMin;
				StrikeMax = weapon.Spec.StrikeMax;
				FireArmMin = weapon.Spec.FireArmMin;
				FireArmMax = weapon.Spec.FireArmMax;
				TechnicMin = weapon.Spec.TechnicMin;
				TechnicMax = weapon.Spec.TechnicMax;
				float value = weapon.Dynamic.AttributeValue;
				// Only the field for the weapon's attribute gets the value; an attribute not
				// listed leaves all six at 0.
				switch (weapon.Dynamic.Attribute)
				{
					case Definition.MagicAttribute.Fire: Attribute.Fire = value; break;
					case Definition.MagicAttribute.Ice: Attribute.Ice = value; break;
					case Definition.MagicAttribute.Thunder: Attribute.Thunder = value; break;
					case Definition.MagicAttribute.Wind: Attribute.Wind = value; break;
					case Definition.MagicAttribute.Light: Attribute.Light = value; break;
					case Definition.MagicAttribute.Dark: Attribute.Dark = value; break;
				}
			}

			// Each unit is added in turn; for example, body HP 10, an empty arm and leg HP 5 raise
			// Point.HP by 15.
			foreach (Parameter.Item.Equipment unit in new[] { _equipment.AddonBody, _equipment.AddonArm, _equipment.AddonLeg })
			{
				Parameter.Item.Addon.BaseData addon = Find<Parameter.Item.Addon.BaseData>(_equipment, unit);
				if (addon == null)
					continue;
				Parameter.Item.Addon.Spec s = addon.Spec;
				Point.HP += s.HP;
				Point.CP += s.CP;
				Status.Defense += s.Defense;
				Status.Reflexes += s.Reflexes;
				Status.Mental += s.Mental;
				Resist += new Resist { Strike = s.ResistStrike, FireArm = s.ResistFireARM, Technic = s.ResistTechnic,
					Fire = s.ResistFire, Ice = s.ResistIce, Thunder = s.ResistThunder, Wind = s.ResistWind, Light = s.ResistLight, Dark = s.ResistDark };
			}
		}

		/// <summary>
		/// The inventory item an equipment slot names, when the slot is enabled and the item is of type T; otherwise null.
		/// </summary>
		internal static T Find<T>(Equipment _equipment, Parameter.Item.Equipment slot) where T : Parameter.Item.CommonData
		{
			Parameter.Item.CommonData data;
			// Gives null for a null or disabled slot or an item number missing from the inventory;
			// the as cast also gives null when the item is of another type.
			if (slot == null || !slot.Enable || !_equipment.Inventory.Item.TryGetValue(slot.ItemNO, out data))
				return null;
			return data as T;
		}
	}
}
