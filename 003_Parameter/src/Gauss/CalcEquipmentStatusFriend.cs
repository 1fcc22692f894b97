using Parameter.Player;

namespace Gauss
{
	/// <summary>
	/// Equipment values with a friend chip on the palette; the friend chip is one of the palette's chips,
	/// so the values are CalcEquipmentStatus's.
	/// </summary>
	public class CalcEquipmentStatusFriend : CalcEquipmentStatus
	{
		public CalcEquipmentStatusFriend(Equipment _equipment, Amass _amass, Definition.ArksClass _arksClass, int _paletteIndex)
			: base(_equipment, _amass, _arksClass, _paletteIndex)
		{
		}
	}
}
