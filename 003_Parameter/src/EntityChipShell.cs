using UnityEngine;

/// <summary>
/// The effect a battle chip puts out when its ability starts; ChipControl fills its setting per
/// ability (passed by reference).
/// </summary>
public class EntityChipShell : MonoBehaviour
{
	/// <summary>
	/// The settings of one chip effect.
	/// </summary>
	public struct Setting
	{
	}
}
