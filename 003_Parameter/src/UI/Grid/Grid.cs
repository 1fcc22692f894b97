/// <summary>
/// The field's grid screen names (FieldScene imports them).
/// </summary>
public partial class UI
{
	public static partial class Grid
	{
	}
}
