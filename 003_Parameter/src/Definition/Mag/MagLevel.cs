/*
 * Gives mag level marks: Initial at 0, Evolution1 at 30 and Evolution2 at 100.
 */
namespace Definition.Mag
{
	public enum MagLevel
	{
		Initial = 0,
		Evolution1 = 30,
		Evolution2 = 100
	}
}
