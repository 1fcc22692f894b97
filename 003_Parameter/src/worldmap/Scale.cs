namespace worldmap
{
	/// <summary>
	/// Converts a table length or angle to world units. The world is laid out at scale 1.
	/// </summary>
	public static class Scale
	{
		public static float Apply(float value)
		{
			return value;
		}
	}
}
