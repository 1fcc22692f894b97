/*
 * Bounds mag possession: PossessionMin is 0 and PossessionMax is 20.
 */
namespace Definition.Mag
{
	public enum PossessionType
	{
		PossessionMin,
		PossessionMax = 20
	}
}
