/*
 * Holds a mag's energy and, for seven stats, a level and an experience value paired by name
 * prefix, all ints starting at 0.
 */
namespace Parameter.Mag
{
	// エネルギー情報
	[global::System.Serializable]
	public class Amass
	{
		// エネルギー
		public int Energy = 0;

		// レベル
		public int StrikeLv = 0;
		public int FireArmLv = 0;
		public int TechnicLv = 0;
		public int SkillLv = 0;
		public int DefenseLv = 0;
		public int ReflexesLv = 0;
		public int MentalLv = 0;

		// EXP
		public int StrikeExp = 0;
		public int FireArmExp = 0;
		public int TechnicExp = 0;
		public int SkillExp = 0;
		public int DefenseExp = 0;
		public int ReflexesExp = 0;
		public int MentalExp = 0;
	}
}
