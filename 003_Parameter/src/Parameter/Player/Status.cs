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
		/// <summary>Adds each value.</summary>
		public static Status operator +(Status a, Status b) { return new Status { Strike = a.Strike + b.Strike, FireArm = a.FireArm + b.FireArm, Technic = a.Technic + b.Technic, Skill = a.Skill + b.Skill, Defense = a.Defense + b.Defense, Reflexes = a.Reflexes + b.Reflexes, Mental = a.Mental + b.Mental }; }

		/// <summary>Divides each value by n (integer division for integer values).</summary>
		public static Status operator /(Status a, int n) { return new Status { Strike = a.Strike / n, FireArm = a.FireArm / n, Technic = a.Technic / n, Skill = a.Skill / n, Defense = a.Defense / n, Reflexes = a.Reflexes / n, Mental = a.Mental / n }; }
	}
}
