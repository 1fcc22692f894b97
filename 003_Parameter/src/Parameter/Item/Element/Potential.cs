namespace Parameter.Item.Element
{
	// ポテンシャル
	[global::System.Serializable]
	public class Potential
	{
		// ID
		public ulong ID = 0;

		// Name
		public string Name = "";

		// Explain
		public string Explain = "";
	}
}
