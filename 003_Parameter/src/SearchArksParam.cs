/// <summary>
/// An ARKS search: the text, which kind of player, what to match and which page.
/// </summary>
public class SearchArksParam
{
	public string SearchString;
	public uint KindID;
	public uint SearchLevel;
	public uint ItemsPerPage;
	public uint MatchMethod;
	public uint CurrentPageIndex;
}
