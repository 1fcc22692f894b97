namespace Parameter.Item.Addon
{
	// 効果
	[global::System.Serializable]
	public class Spec
    {
		// HP
		public int HP = 0;

		// CP
		public int CP = 0;

		// 防御力
		public int Defense = 0;

		// 防御力精錬値
		public float GrindDefense = 0;

		// 反応力
		public int Reflexes = 0;

		// 反応力精錬値
		public float GrindReflexes = 0;

		// 精神力
		public int Mental = 0;

		// 精神力精錬値
		public float GrindMental = 0;

		// 打撃耐性
		public float ResistStrike = 0;

		// 射撃耐性
		public float ResistFireARM = 0;

		// 法撃耐性
		public float ResistTechnic = 0;

		// 炎耐性
		public float ResistFire = 0;

		// 氷耐性
		public float ResistIce = 0;

		// 雷耐性
		public float ResistThunder = 0;

		// 風耐性
		public float ResistWind = 0;

		// 光耐性
		public float ResistLight = 0;

		// 闇耐性
		public float ResistDark = 0;

		// リソース
		public string ResourceAssign = "";

		// 回路増減値
		public int ExtendLevel = 0;
	}
}
