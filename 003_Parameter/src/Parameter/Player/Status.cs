namespace Parameter.Player
{
	// 各ステータス
	[global::System.Serializable]
	public class Status
    {
		// 打撃力
		public int Strike = 0;

		// 射撃力
		public int FireArm = 0;

		// 法撃力
		public int Technic = 0;

		// 特殊技能
		public int Skill = 0;

		// 防御力
		public int Defense = 0;

		// 反応力
		public int Reflexes = 0;

		// 精神力
		public int Mental = 0;
	}
}
