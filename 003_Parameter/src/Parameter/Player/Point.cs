namespace Parameter.Player
{
	// ポイント
	[global::System.Serializable]
	public class Point
    {
		// HP
		public int HP = 0;

		// CP
		public int CP = 0;

		// DP
		public int DP = 0;

		// EXDP
		public int EXDP = 0;

		/// <summary>Adds each value.</summary>
		public static Point operator +(Point a, Point b) { return new Point { HP = a.HP + b.HP, CP = a.CP + b.CP, DP = a.DP + b.DP, EXDP = a.EXDP + b.EXDP }; }

		/// <summary>Divides each value by n (integer division for integer values).</summary>
		public static Point operator /(Point a, int n) { return new Point { HP = a.HP / n, CP = a.CP / n, DP = a.DP / n, EXDP = a.EXDP / n }; }
    }
}
