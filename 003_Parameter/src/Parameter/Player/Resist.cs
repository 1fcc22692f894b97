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
    }
}
