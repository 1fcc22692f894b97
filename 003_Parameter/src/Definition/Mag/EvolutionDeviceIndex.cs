/*
 * Names a single evolution device slot, the mag reset device, at index 8.
 */
namespace Definition.Mag
{
	public enum EvolutionDeviceIndex
	{
		MagResetDevice = 8
	}
}
