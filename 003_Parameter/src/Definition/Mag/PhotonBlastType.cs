/*
 * Lists five photon blast types 0 to 4 with Max at 5; Dummy4 shares the value 0 with Herikusu.
 */
namespace Definition.Mag
{
	public enum PhotonBlastType
	{
		Herikusu,
		Ajax,
		Ketosu,
		Julius,
		TroyP,
		Max,
		Dummy4 = 0
	}
}
