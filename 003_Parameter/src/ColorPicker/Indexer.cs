namespace ColorPicker
{
	/// <summary>
	/// A colour chosen on the colour picker (avatar, costume and parts colours).
	/// </summary>
	public class Indexer
	{
	}
}
