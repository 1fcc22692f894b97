namespace ARKNetworks
{
	/// <summary>Network settings: NormalActionTimeout is the shortest gap, in seconds, between two login-family requests.</summary>
	public class ARKConfig
	{
		private static readonly ARKConfig instance = new ARKConfig();
		public static ARKConfig Instance { get { return instance; } }

		public float NormalActionTimeout = 0.2f;
	}
}
