namespace Parameter.Player
{
	// キャラクター耐性
	[global::System.Serializable]
	public class Resist
    {
		// 打撃耐性
		public float Strike = 0;

		// 射撃耐性
		public float FireArm = 0;

		// 法撃耐性
		public float Technic = 0;

		// 炎耐性
		public float  Fire = 0;

		// 氷耐性
		public float Ice = 0;

		// 雷耐性
		public float Thunder = 0;

		// 風耐性
		public float Wind = 0;

		// 光耐性
		public float Light = 0;

		// 闇耐性
		public float Dark = 0;

		/// <summary>Adds each value.</summary>
		public static Resist operator +(Resist a, Resist b) { return new Resist { Strike = a.Strike + b.Strike, FireArm = a.FireArm + b.FireArm, Technic = a.Technic + b.Technic, Fire = a.Fire + b.Fire, Ice = a.Ice + b.Ice, Thunder = a.Thunder + b.Thunder, Wind = a.Wind + b.Wind, Light = a.Light + b.Light, Dark = a.Dark + b.Dark }; }

		/// <summary>Divides each value by n (integer division for integer values).</summary>
		public static Resist operator /(Resist a, int n) { return new Resist { Strike = a.Strike / n, FireArm = a.FireArm / n, Technic = a.Technic / n, Fire = a.Fire / n, Ice = a.Ice / n, Thunder = a.Thunder / n, Wind = a.Wind / n, Light = a.Light / n, Dark = a.Dark / n }; }
    }
}
