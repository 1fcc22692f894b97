namespace Parameter.Item.Element
{
	// 耐性
	[global::System.Serializable]
	public class Resist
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
		public int Type = 0;

		// 固定値
		public float Value = 0;

		// 強撃
		public float Strike = 0;

		// 射撃
		public float FireArm = 0;

		// 法撃
		public float Technic = 0;

		// 炎
		public float Fire = 0;

		// 氷
		public float Ice = 0;

		// 雷
		public float Thunder = 0;

		// 風
		public float Wind = 0;

		// 光
		public float Light = 0;

		// 闇
		public float Dark = 0;
	}
}
