namespace Parameter.Scrach
{
	/// <summary>
	/// Prices of one draw by scratch kind, in fun or AC (ScratchButton, ScratchDialog).
	/// </summary>
	public class Price
	{
		public uint mainFun;
		public uint partyFun;
		public uint series0Fun;
		public uint series0AC;
		public uint fireAC;
	}
}
