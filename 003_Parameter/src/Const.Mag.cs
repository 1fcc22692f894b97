/// <summary>
/// Game-wide counts: the mag's meters.
/// </summary>
public static partial class Const
{
	/// <summary>
	/// Indexes of the mag's meters and power-up effects (MagInfoWindow): 0, 1, 2 for ATK, DEF, RCV.
	/// </summary>
	public static class Mag
	{
		public const int ATK = 0;
		public const int DEF = 1;
		public const int RCV = 2;
	}
}
