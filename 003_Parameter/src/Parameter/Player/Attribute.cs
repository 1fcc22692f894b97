namespace Parameter.Player
{
	// 属性値
	[global::System.Serializable]
	public class Attribute
    {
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
