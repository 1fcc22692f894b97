/*
 * Groups a mastery level with minimum and maximum integer bounds for strike, firearm and technic,
 * each a settable property that starts at zero.
 */
namespace GameCalc
{
	public class CalcMasteryLevel
	{
		private float[] MinimumValueTable;

		public int StrikeMin { get; set; }
		public int StrikeMax { get; set; }
		public int FireArmMin { get; set; }
		public int FireArmMax { get; set; }
		public int TechnicMin { get; set; }
		public int TechnicMax { get; set; }
		public int MasteryLevel { get; set; }

		public CalcMasteryLevel()
		{
		}
	}
}
