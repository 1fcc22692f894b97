/// <summary>
/// Where a chip of the dictionary comes from; a chip not yet selected counts as unique.
/// </summary>
public static class ChipCategoryList
{
	public const byte FROM_UNIQUE = 0;
}
