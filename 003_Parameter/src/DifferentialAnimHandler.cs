using UnityEngine;

/// <summary>
/// Plays the differential (additive pose) animation of a character; pattern is the pose index.
/// </summary>
public class DifferentialAnimHandler : MonoBehaviour
{
	public int pattern;

	public DifferentialAnimHandler()
	{
	}

	public DifferentialAnimHandler(GameObject entity)
	{
	}
}
