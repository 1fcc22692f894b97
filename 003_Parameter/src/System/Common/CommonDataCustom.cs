namespace System.Common
{
	/// <summary>
	/// The player's custom settings.
	/// </summary>
	public static class CommonDataCustom
	{
		public static class Data
		{
			/// <summary>
			/// Button response: 0 sends a held button's trigger after a delay.
			/// </summary>
			public static int SpeedType = 0;
		}
	}
}
