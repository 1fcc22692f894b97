namespace Parameter.Player
{
	// PSE
	[global::System.Serializable]
	public class Pse
    {
		// 打撃力PSE
		public float  Strike = 0;

		// 防御力PSE
		public float Defense = 0;

		// CPPSE
		public float  Cp = 0;
    }
}
