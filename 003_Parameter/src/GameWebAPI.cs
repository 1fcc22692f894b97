/// <summary>
/// Server data the scratch widgets read: the dice master's draw cap (ScratchButton) and the
/// user's AC medals (ScratchDialog). The scratch screens fill them.
/// </summary>
public static class GameWebAPI
{
	public static class RespDataMA_GetDiceM
	{
		public static DiceData[] DicData = { new DiceData() };

		public class DiceData
		{
			public uint drawFunMax;
		}
	}

	public static class RespDataCS_HomeInfo
	{
		public static UserData User = new UserData();

		public class UserData
		{
			public long acMedaledata;
		}
	}
}
