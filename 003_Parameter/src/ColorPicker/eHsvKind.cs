namespace ColorPicker
{
	/// <summary>
	/// Which colour set of the picker a colour item tints (kept with the item in PlayerFigure).
	/// </summary>
	public enum eHsvKind
	{
		None = 0,
	}
}
