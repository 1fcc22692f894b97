using Parameter.Player;

namespace Gauss
{
	/// <summary>
	/// Point, status and resist that the chips (elements) on one palette give: each enabled chip found in
	/// the inventory adds its base HP and CP plus what its level added.
	/// </summary>
	public class CalcElementStatus
	{
		public Point Point { get; private set; }
		public Status Status { get; private set; }
		public Resist Resist { get; private set; }

		public CalcElementStatus(Equipment _equipment, int _paletteIndex)
		{
			Point = new Point();
			Status = new Status();
			Resist = new Resist();

			foreach (Parameter.Item.Equipment chip in _equipment.Palette[_paletteIndex].Chip)
			{
				Parameter.Item.Chip.BaseData data = CalcEquipmentStatus.Find<Parameter.Item.Chip.BaseData>(_equipment, chip);
				if (data == null)
					continue;
				Point.HP += data.Spec.HpBaseParam + data.Dynamic.HpAdd;
				Point.CP += data.Spec.CpBaseParam + data.Dynamic.CpAdd;
			}
		}
	}
}
