namespace Definition
{
	public static class Character
	{
		/// <summary>
		/// Number of class types (Talreria.Common.O.Character.ClassType, Hunter to Bouncer); as a class index it means none chosen yet.
		/// </summary>
		public const byte ClassTypeNum = 8;
	}
}
