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
    }
}
