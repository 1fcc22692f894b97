/*
 * Lists seven mag stat kinds indexed 0 to 6; Max, at 7, gives their count.
 */
namespace Definition.Mag
{
	public enum Parameter
	{
		Strike,
		FireArm,
		Technic,
		Skill,
		Defense,
		Reflexes,
		Mental,
		Max
	}
}
