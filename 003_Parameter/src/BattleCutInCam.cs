using UnityEngine;

/// <summary>
/// The camera of the battle cut-ins.
/// </summary>
public class BattleCutInCam : MonoBehaviour
{
	public enum eCamAct
	{
		None = 0,
	}
}
