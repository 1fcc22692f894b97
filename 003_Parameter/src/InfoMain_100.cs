/// <summary>
/// The player's fun balance shown by the scratch dialog.
/// </summary>
public static class InfoMain_100
{
	public static StatusData Status = new StatusData();

	public class StatusData
	{
		public long fun;
	}
}
