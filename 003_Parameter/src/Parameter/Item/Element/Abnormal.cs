namespace Parameter.Item.Element
{
	// 追加効果
	[global::System.Serializable]
	public class Abnormal
	{
		// ID
		public int ID = 0;

		// 名前
		public string Name = "";

		// レベル
		public int Level = 0;

		// レアリティ
		public int Rarity = 0;

		// 種類
		public int ClassType = 0;

		// 種類の効果レベル補正
		public int ClassLevel = 0;

		// 発動確率
		public float ActivePercentage = 0;

		// 継続時間
		public int Duration = 0;

		// サブ・継続時間
		public int SubDuration = 0;

		// パーセンテージ・パラメータA
		public float PercentageArg0 = 0;

		// パーセンテージ・パラメータB
		public float PercentageArg1 = 0;
	}
}
