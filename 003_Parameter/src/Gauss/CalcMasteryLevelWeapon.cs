namespace Gauss
{
	/// <summary>
	/// Mastery correction of a weapon: its attack ranges plus the grind bonus (grind count times the
	/// per-grind value, scaled by grindRatio).
	/// </summary>
	public class CalcMasteryLevelWeapon : GameCalc.CalcMasteryLevel
	{
		public CalcMasteryLevelWeapon(Parameter.Item.Weapon.BaseData baseData, int level, Definition.ArksClass arksClass)
			: this(baseData, level, arksClass, 1f)
		{
		}

		public CalcMasteryLevelWeapon(Parameter.Item.Weapon.BaseData baseData, int level, Definition.ArksClass arksClass, float grindRatio)
		{
			Parameter.Item.Weapon.Spec s = baseData.Spec;
			float grind = baseData.Dynamic.Grind * grindRatio;
			StrikeMin = s.StrikeMin + (int)(s.GrindStrikeMin * grind);
			StrikeMax = s.StrikeMax + (int)(s.GrindStrikeMax * grind);
			FireArmMin = s.FireArmMin + (int)(s.GrindFireArmMin * grind);
			FireArmMax = s.FireArmMax + (int)(s.GrindFireArmMax * grind);
			TechnicMin = s.TechnicMin + (int)(s.GrindTechnicMin * grind);
			TechnicMax = s.TechnicMax + (int)(s.GrindTechnicMax * grind);
			MasteryLevel = level;
		}
	}
}
