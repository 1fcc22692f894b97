using Parameter.Player;

namespace Gauss
{
	/// <summary>
	/// Status and resist of the elements on a palette that carries a friend chip; the friend chip is one
	/// of the palette's chips, so the sum is the same as CalcElementStatus's.
	/// </summary>
	public class CalcElementStatusFriend
	{
		public Status Status { get; private set; }
		public Resist Resist { get; private set; }

		public CalcElementStatusFriend(Equipment _equipment, int _paletteIndex)
		{
			CalcElementStatus calc = new CalcElementStatus(_equipment, _paletteIndex);
			Status = calc.Status;
			Resist = calc.Resist;
		}
	}
}
