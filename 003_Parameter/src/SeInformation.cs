/// <summary>
/// Names of the shared sound effects, indexed by SE number. The real list ships with the sound
/// data; until it is there each entry is a placeholder named by its number.
/// </summary>
public static class SeInformation
{
	public static readonly string[] s_data = MakeData();

	private static string[] MakeData()
	{
		string[] data = new string[100];
		for (int i = 0; i < data.Length; i++)
		{
			data[i] = "cmn_se_" + i.ToString("000");
		}
		return data;
	}
}
