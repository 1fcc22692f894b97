/*
 * Lists three photon blast slots indexed 0 to 2; Max, at 3, gives the count.
 */
namespace Definition.Mag
{
	public enum PhotonBlastIndex
	{
		Ploy,
		Imera,
		Nifuta,
		Max
	}
}
