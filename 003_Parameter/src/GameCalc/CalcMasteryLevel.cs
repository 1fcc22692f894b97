namespace GameCalc
{
	public class CalcMasteryLevel
	{
		/// <summary>
		/// Minimum values used when calculating mastery level bonuses.
		/// </summary>
		private float[] MinimumValueTable;

		public CalcMasteryLevel()
		{
		}
	}
}
